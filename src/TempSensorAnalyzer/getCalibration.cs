/*
 * Loads a calibration into a single RunTimeCal and picks the reader by file extension.
 * LoadMeasurement parses a .mea file as tagged text, and the user must then supply a timestamp and
 * notes through importForm. A .cal file is deserialized as a Calibration through Serialize. Every
 * call writes into the same data object that GetData returns, and sets isCalFile to record which
 * kind of file the content came from.
 */
using TempSensorAnalyzer.DataCalibration;
using TempSensorAnalyzer.DataHandle;
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace TempSensorAnalyzer
{
    class GetCalibration
    {
        /// <summary>
        /// Created once per GetCalibration, so each OpenCalibFile call overwrites the same object.
        /// </summary>
        private RunTimeCal data = new RunTimeCal(new Calibration());
        
        // Load calibration file (CAL or MEA).
        public bool OpenCalibFile(string dataPath)
        {
            // Set before the extension check, so even an unsupported file changes FileName.
            data.FileName = Path.GetFileNameWithoutExtension(dataPath);

            // Compares the last four characters case-insensitively. A path shorter than four
            // characters makes Substring throw ArgumentOutOfRangeException.
            if (dataPath.Substring(dataPath.Length - 4).ToLower() == ".mea")   // MEA Files
            {
                importForm importQuestion = new importForm();
                try
                {
                    data.Cal = LoadMeasurement(dataPath);
                }
                catch
                {
                    throw new Exception();
                }

                // Ask for a timestamp and note for measurement file.
                if (importQuestion.ShowDialog() == DialogResult.OK)
                {
                    data.TimeStamp = importQuestion.GetTimeStamp();
                    data.Notes = importQuestion.GetNotes();
                    data.isCalFile = false;
                    return true;
                }
                else return false;

            }
            else if (dataPath.Substring(dataPath.Length - 4).ToLower() == ".cal") // BIN CAL Files.
            {
                try
                {
                    data.Cal = Serialize.ReadFromBinaryFile<Calibration>(dataPath);
                    data.isCalFile = true;
                    // Only the .cal branch marks the data as saved. The .mea branch leaves isSaved
                    // untouched.
                    data.isSaved = true;
                    return true;
                }
                catch
                {
                    throw new Exception();
                }
            }
            return false;

        }

        public RunTimeCal GetData() { return data; }

        private Calibration LoadMeasurement(string dataPath)
        {
            Calibration outputData = new Calibration();

            FileStream fileStream = File.Open(dataPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            StreamReader streamReader = new StreamReader(fileStream);

            // Reads file stream to string
            string fileData = streamReader.ReadToEnd();

            //export information from headline
            outputData.Type = short.Parse(fileData.Substring(fileData.IndexOf("<type>") + 6, fileData.IndexOf("</type>") - fileData.IndexOf("<type>") - 6));
            // Each offset is the length of the opening tag. For "<startTemp>20.5</startTemp>", the
            // value starts 11 characters after the tag's index, and its length is the closing
            // index 15 minus the opening index 0 minus 11, which gives "20.5".
            outputData.StartTemp = double.Parse(fileData.Substring(fileData.IndexOf("<startTemp>") + 11, fileData.IndexOf("</startTemp>") - fileData.IndexOf("<startTemp>") - 11)
                                .Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
            // '.' is swapped for the current culture's decimal separator so that double.Parse also
            // reads the value under cultures that use ','.
            outputData.StepTemp = double.Parse(fileData.Substring(fileData.IndexOf("<stepTemp>") + 10, fileData.IndexOf("</stepTemp>") - fileData.IndexOf("<stepTemp>") - 10)
                                .Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
            // The stop temperature is read from the <endTemp> tag.
            outputData.StopTemp = double.Parse(fileData.Substring(fileData.IndexOf("<endTemp>") + 9, fileData.IndexOf("</endTemp>") - fileData.IndexOf("<endTemp>") - 9)
                                .Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
            outputData.Version = short.Parse(fileData.Substring(fileData.IndexOf("<ver>") + 5, fileData.IndexOf("</ver>") - fileData.IndexOf("<ver>") - 5));

            //export data string
            string data = fileData.Substring(fileData.IndexOf("<data>") + 6, fileData.IndexOf("</data>") - fileData.IndexOf("<data>") - 6);
            // Rows are split on "\n" only, and blank pieces, such as the one after a trailing
            // newline, are skipped below.
            string[] splittedData = data.Split(new string[] { "\n" }, StringSplitOptions.None);

            //create data points
            foreach(string rawData in splittedData)
            {
                if(!string.IsNullOrWhiteSpace(rawData) && !string.IsNullOrEmpty(rawData))
                {
                    double cjPoint = 0;
                    // Each row is semicolon-separated: measurement, etalon and unk, plus a fourth
                    // cj value for type 2 only; other types store 0 for cj. For example,
                    // "25.0;24.9;25.1" gives a point with cjPoint 0.
                    string[] measurementData = rawData.Split(';');
                    if (outputData.Type == 2)
                        cjPoint = double.Parse(measurementData[3].Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                    else
                        cjPoint = 0;

                    DataPoint dataPoint = new DataPoint(double.Parse(measurementData[0].Replace(".",NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)),
                                                        double.Parse(measurementData[1].Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)),
                                                        double.Parse(measurementData[2].Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)),
                                                        cjPoint);
                    outputData.SetData(dataPoint);
                }
            }

            return outputData;
        }
    }
}
