/*
 * Holds the user settings (simulation hand count, opponent count and a background timestamp) in
 * one lazily created shared instance. On first access it is read as XML from the user's local
 * application data folder, falling back to defaults. Save writes it back, and Reload or SetConfig
 * swap the instance that later reads return.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace PokerUI
{
    /// <summary>
    /// Only the public read-write properties end up in the XML; static members and the constant
    /// file name are not serialized.
    /// </summary>
    public class Config : ICloneable
    {
        public const string ConfigFileName = "config.xml";
        /// <summary>
        /// object lock flag is used to syncronize access to the configuration
        /// </summary>
        private static object lockFlag = new object();
        /// <summary>
        /// The singelton instance of the configuration
        /// </summary>
        private static Config instance;
        /// <summary>
        /// Last modification time of the background
        /// </summary>
        private DateTime backgroundLastModified = DateTime.Now;
        /// <summary>
        /// Simulation hands count
        /// </summary>
        private int simulationHandsCount = 20000;
        /// <summary>
        /// Opponents count
        /// </summary>
        private int opponentsCount = 9;		
        /// <summary>
        /// Configuration instance.
        /// </summary>
        [XmlIgnoreAttribute]
        public static Config Instance
        {
            get
            {
                // The lock makes concurrent first reads share a single load and a single instance.
                lock(lockFlag)
                {
                    if (instance == null)
                    {
                        // Any exception (missing file, unreadable or malformed XML) falls back to
                        // a fresh default Config.
                        try
                        {
                            string filename =
                                Path.Combine(Application.LocalUserAppDataPath, ConfigFileName);
                            using (System.IO.FileStream fs = new FileStream(filename, FileMode.Open))
                            {
                                XmlSerializer xs = new XmlSerializer(typeof(Config));
                                // XmlSerializer builds the object with the parameterless
                                // constructor, so elements absent from the file keep the field
                                // defaults (20000 hands, 9 opponents).
                                instance = (Config)xs.Deserialize(fs);
                            }
                        }
                        catch (Exception)
                        {
                            instance = new Config();
                        }
                    }
                    return instance;
                }
            }
        }
        public static void Reload()
        {
            // The next Instance read loads the file again.
            instance = null;
        }
        /// <summary>
        /// Saves the configuration.
        /// </summary>
        public void Save()
        {
            string filename =
                Path.Combine(Application.LocalUserAppDataPath, ConfigFileName);
            // FileMode.Create replaces any existing file. IO and serialization exceptions
            // propagate to the caller.
            using (System.IO.FileStream fs = new FileStream(filename, FileMode.Create))
            {
                XmlSerializer xs = new XmlSerializer(typeof(Config));
                xs.Serialize(fs, this);
            }
        }
        public object Clone()
        {
            // Every instance field is a value type, so the shallow copy shares no state with the
            // original.
            return this.MemberwiseClone();
        }
        /// <summary>
        /// Replaces the configuration instance
        /// </summary>
        public static void SetConfig(Config cfg)
        {
            // Later Instance reads return cfg; passing null makes the next read load from the
            // file.
            instance = cfg;
        }
        /// <summary>
        /// XmlSerializer requires this public parameterless constructor.
        /// </summary>
        public Config()
        {
        }
        public DateTime BackgroundLastModified
        {
            get { return backgroundLastModified; }
            set { backgroundLastModified = value; }
        }
        public int SimulationHandsCount
        {
            get { return simulationHandsCount; }
            set { simulationHandsCount = value; }
        }
        public int OpponentsCount
        {
            get { return opponentsCount; }
            set { opponentsCount = value; }
        }
    }
}
