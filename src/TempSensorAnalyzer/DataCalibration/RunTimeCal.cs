/*
 * Wraps a Calibration together with the flags and names the GUI works with: reference, saved and
 * calibration-file state, sensor type name and file name. The most used calibration members are
 * exposed as pass-through properties. Clone makes a deep copy through a BinaryFormatter round
 * trip, so every field here and everything the Calibration holds must be serializable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace TempSensorAnalyzer.DataCalibration {
    /// <summary>
    /// Required by Clone, which serializes this whole object together with the wrapped Calibration.
    /// </summary>
    [Serializable()]
    public class RunTimeCal
    {
        private Calibration cal;
        public bool isReferenceCal;
        public bool isSaved;
        public bool isCalFile;

        //extend data to meta data to  make life easier -used for gui processing
        private string snsrTypeName;
        private string fileName;        //just the filename less extension

        /// <summary>
        /// isCalFile keeps its default of false, and data is stored as given; a null calibration
        /// makes every pass-through property throw.
        /// </summary>
        public RunTimeCal(Calibration data) {
            cal = data;
            isReferenceCal = false;
            isSaved = false;
        }

        public Calibration Cal {
            get {
                return cal;
            }
            set {
                cal = value;
            }
        }

        public string SnsrTypeName {
            get
            {
                return snsrTypeName;
            }

            set
            {
                snsrTypeName = value;
            }
        }

        public string FileName {
            get {
                return fileName;
            }

            set {
                fileName = value;
            }
        }

        //pass through properties for most used memebers of Calibration object
        public short Type
        {
            get { return cal.Type; }
            set { cal.Type = value; }
        }

        public double StartTemp
        {
            get { return cal.StartTemp; }
            set { cal.StartTemp = value; }
        }

        public double StepTemp
        {
            get { return cal.StepTemp; }
            set { cal.StepTemp = value; }
        }

        public double StopTemp
        {
            get { return cal.StopTemp; }
            set { cal.StopTemp = value; }
        }

        public string Notes
        {
            get { return cal.Notes; }
            set { cal.Notes = value; }
        }

        public DateTime TimeStamp
        {
            get { return cal.TimeStamp; }
            set { cal.TimeStamp = value; }
        }

        public short Version
        {
            get { return cal.Version; }
            set { cal.Version = value; }
        }

        public List<DataPoint> DataPoints
        {
            get { return cal.DataPoints; }
            set { cal.DataPoints = value; }
        }
        
        /// <summary>
        /// Serializing and then deserializing yields new objects for the wrapper, its Calibration
        /// and its data point list, so edits to the clone leave the source untouched.
        /// </summary>
        public RunTimeCal Clone()
        {
            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(ms, this);
            // Rewinds the stream so deserialization reads the bytes just written instead of
            // starting at the end of the stream.
            ms.Position = 0;
            object o = bf.Deserialize(ms);
            ms.Close();
            // The as cast yields null instead of throwing if the result is not a RunTimeCal.
            return o as RunTimeCal;
        }
    }
}
