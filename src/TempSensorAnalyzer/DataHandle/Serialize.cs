/*
 * Saves any serializable object to a binary file and reads one back. Reading is limited by a
 * binder to the calibration types. The two sides share no state, and a file written in append mode
 * holds several objects, but a read returns only the first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


namespace TempSensorAnalyzer.DataHandle {
    class Serialize {
        public static void WriteToBinaryFile<T>(string filePath, T objectToWrite, bool append = false) {
            // Create truncates an existing file, while append adds another serialized object after
            // the ones already there.
            using (Stream stream = File.Open(filePath, append ? FileMode.Append : FileMode.Create)) {
                var binaryFormatter = new BinaryFormatter();
                binaryFormatter.Serialize(stream, objectToWrite);
            }
        }

        public static T ReadFromBinaryFile<T>(string filePath) {
            using (Stream stream = File.Open(filePath, FileMode.Open)) {
                var binaryFormatter = new BinaryFormatter();
                binaryFormatter.Binder = new CalibrationBinder();
                return (T)binaryFormatter.Deserialize(stream);
            }
        }

        //a file builds only the types that a calibration is made of
        class CalibrationBinder : SerializationBinder {
            private static readonly Type[] allowed = { typeof(Calibration), typeof(DataPoint), typeof(List<DataPoint>), typeof(DataPoint[]) };

            public override Type BindToType(string assemblyName, string typeName) {
                // Types match by full name only, ignoring the assembly name, and any other type
                // stops the read with a SerializationException.
                Type type = allowed.FirstOrDefault(t => t.FullName == typeName);
                if (type == null)
                    throw new SerializationException("Not a calibration type: " + typeName);
                return type;
            }
        }
    }
}
