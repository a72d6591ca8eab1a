/*
 * Persists per-user settings (board size, card set, style, sound flag, window position and high
 * scores) as one binary-serialized object in a file under the user's application data folder. The
 * constructor builds the path and creates the folder, and sets disabled if that fails. load resets
 * settings to a fresh object and then reads the file if it exists, while save writes settings
 * back. Reading goes through a binder that refuses types outside a fixed allow-list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace MemoryGame {
    public class SettingsManager {
        [Serializable]
        public class Settings {
            public HighScores highScores;
            public bool soundEnabled;
            public Point location;
            public string cardStyle;
            public string cardSet;
            public Size boardSize;

            public Settings() {
            }
        }

        private sealed class SettingsBinder : SerializationBinder {
            public override Type BindToType(string assemblyName, string typeName) {
                // A name that cannot be resolved gives null and is rejected like a disallowed
                // type; the exception escapes Deserialize, and load then returns false.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !isAllowed(type)) {
                    throw new SerializationException("Type not allowed in settings: " + typeName);
                }
                return type;
            }

            private static bool isAllowed(Type type) {
                // Arrays are judged by their element type, so Point[] passes as Point does.
                while (type.IsArray) {
                    type = type.GetElementType();
                }
                if (typeof(Delegate).IsAssignableFrom(type)) {
                    return false;
                }
                // Each generic argument must pass too, so a generic collection is accepted only
                // when all its type arguments are allowed.
                if (type.IsGenericType) {
                    foreach (Type argument in type.GetGenericArguments()) {
                        if (!isAllowed(argument)) {
                            return false;
                        }
                    }
                }
                // Beyond that, only types from this assembly and from the assembly defining Point,
                // primitives, enums, string, DateTime, decimal and the two collection namespaces
                // are allowed.
                return type.Assembly == typeof(SettingsManager).Assembly
                    || type.Assembly == typeof(Point).Assembly
                    || type.IsPrimitive || type.IsEnum
                    || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal)
                    || type.Namespace == "System.Collections"
                    || type.Namespace == "System.Collections.Generic";
            }
        }

        public Settings settings;
        public string fileName = "memorygame.bin";
        public string appFolder = "RalvoZaMemoryGame";
        public string dirPath = "";
        public string filePath = "";
        /// <summary>
        /// Set when the folder path cannot be found or created; saveSettings checks it and skips
        /// saving.
        /// </summary>
        public bool disabled = false;

        public SettingsManager() {
            // Get the User Application data folder (/user/Application Data)
            try {

                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

                dirPath = System.IO.Path.Combine(folderPath, appFolder);
                filePath = System.IO.Path.Combine(dirPath, fileName);

                if (!System.IO.Directory.Exists(dirPath)) {
                    System.IO.Directory.CreateDirectory(dirPath);
                }
            } catch (Exception) {
                disabled = true;
            }

        }

        public void save() {
            try {
                IFormatter formatter = new BinaryFormatter();
                // FileMode.Create truncates any earlier file, so each save replaces the whole
                // settings object.
                System.IO.Stream stream = new System.IO.FileStream( 
                                                        this.filePath, 
                                                        System.IO.FileMode.Create, 
                                                        System.IO.FileAccess.Write, 
                                                        System.IO.FileShare.None);
                formatter.Serialize(stream, settings);
                stream.Close();
            } catch (Exception err) {
                // Save failures are shown in a message box rather than thrown.
                System.Windows.Forms.MessageBox.Show(err.ToString());
            }
        }

        public bool load() {
            bool fileFound = false;
            try {
                settings = new Settings(); // needed incase the file does not exists.
                if (System.IO.File.Exists(filePath)) {
                    IFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new SettingsBinder();
                    System.IO.Stream stream = new System.IO.FileStream(
                        this.filePath,
                        System.IO.FileMode.Open,
                        System.IO.FileAccess.Read,
                        System.IO.FileShare.Read);
                    try {
                        // If deserialization throws, settings keeps the empty object created
                        // above, and the finally block still closes the file.
                        settings = (Settings)formatter.Deserialize(stream);
                    } finally {
                        stream.Close();
                    }
                    // Set only after a successful read, so a missing, corrupt or rejected file
                    // returns false and the caller keeps its defaults.
                    fileFound = true;
                }
            } catch (Exception) {
            }
            return fileFound;
        }
    }
}
