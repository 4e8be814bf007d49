using System.Configuration;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace ZalroRex
{
    /// <summary>
    /// Keeps every setting in one file beside the executable, so that the program and its
    /// settings can be carried around together.
    /// </summary>
    public class PortableSettingsProvider : SettingsProvider
    {
        /// <summary>
        /// Set once the settings have been handed to this provider; the bug report tells of it.
        /// </summary>
        public static bool IsPortable { get; set; }

        /// <summary>
        /// The file beside the executable that holds the settings, one element each.
        /// </summary>
        public static string SettingsFile
        {
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ZalroRex.settings"); }
        }

        // ProviderCollection.Add refuses a provider without a name.
        public override string Name
        {
            get { return "PortableSettingsProvider"; }
        }

        public override string ApplicationName
        {
            get { return "ZalroRex"; }
            set { }
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection properties)
        {
            XElement saved = Load();
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in properties)
            {
                SettingsPropertyValue value = new SettingsPropertyValue(property);
                // A setting missing from the file takes its default, given in serialized form,
                // so that every value can be written back as it was read.
                XElement stored = saved.Element(property.Name);
                value.SerializedValue = stored != null ? stored.Value : property.DefaultValue;
                value.IsDirty = false;
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection values)
        {
            XElement saved = Load();
            foreach (SettingsPropertyValue value in values)
            {
                // A null value, such as an empty ignore list, removes the element.
                saved.SetElementValue(value.Name, value.SerializedValue);
            }
            saved.Save(SettingsFile);
        }

        private static XElement Load()
        {
            return File.Exists(SettingsFile) ? XElement.Load(SettingsFile) : new XElement("settings");
        }
    }
}
