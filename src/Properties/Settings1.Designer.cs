using System.Collections.Generic;
using System.Configuration;

namespace VirtualDisc.Properties
{
    internal sealed partial class Settings1 : ApplicationSettingsBase
    {
        private static Settings1 defaultInstance = ((Settings1)(Synchronized(new Settings1())));

        public static Settings1 Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string Registration
        {
            get { return ((string)(this["Registration"])); }
            set { this["Registration"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int TotalBooks
        {
            get { return ((int)(this["TotalBooks"])); }
            set { this["TotalBooks"] = value; }
        }

        [UserScopedSetting()]
        public List<string> ListBooks
        {
            get { return ((List<string>)(this["ListBooks"])); }
            set { this["ListBooks"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string BookName
        {
            get { return ((string)(this["BookName"])); }
            set { this["BookName"] = value; }
        }
    }
}
