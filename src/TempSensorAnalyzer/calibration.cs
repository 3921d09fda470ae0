/*
 * Holds one calibration run: its header settings (type, start, step and stop temperature, version,
 * notes, timestamp) and an ordered list of DataPoint rows. Both classes are marked Serializable,
 * so a whole Calibration can be read back from a binary .cal file. GetCalibration can also build a
 * Calibration by parsing a .mea text file and appending each row through SetData.
 */
using System;
using System.Collections.Generic;

namespace TempSensorAnalyzer
{
    [Serializable]
    public class Calibration
    {
        private short type;
        private double startTemp;
        private double stepTemp;
        private double stopTemp;
        private string notes;
        private DateTime timestamp;
        private short version;
        private List<DataPoint> dataPoints;

        /// <summary>
        /// Starts with an empty list so SetData can append at once, although the DataPoints setter
        /// can later replace the list, including with null.
        /// </summary>
        public Calibration()
        {
            dataPoints = new List<DataPoint>();
        }

        public short Type { get => type; set => type = value; }
        public double StartTemp { get => startTemp; set => startTemp = value; }
        public double StepTemp { get => stepTemp; set => stepTemp = value; }
        public double StopTemp { get => stopTemp; set => stopTemp = value; }
        public string Notes { get => notes; set => notes = value; }
        public DateTime TimeStamp { get => timestamp; set => timestamp = value; }
        public short Version { get => version; set => version = value; }
        public List<DataPoint> DataPoints { get => dataPoints; set => dataPoints = value; }

        // Add measurement data.
        public void SetData(DataPoint data)
        {
            dataPoints.Add(data);
        }

        public void ClearData()
        {
            dataPoints.Clear();
        }
    }

    /// <summary>
    /// One measured row. Its four values are fixed in the constructor and exposed read-only.
    /// </summary>
    [Serializable]
    public class DataPoint
    {
        private double measPoint;
        private double etalonPoint;
        private double unkPoint;
        private double cjPoint;

        public DataPoint(double measPoint, double etalonPoint, double unkPoint,double cjPoint)
        {
            this.measPoint = measPoint;
            this.etalonPoint = etalonPoint;
            this.unkPoint = unkPoint;
            this.cjPoint = cjPoint;
        }

        public double MeasPoint { get => measPoint; }
        public double EtalonPoint { get => etalonPoint; }
        public double UnkPoint { get => unkPoint; }
        public double CjPoint { get => cjPoint; }
    }
}
