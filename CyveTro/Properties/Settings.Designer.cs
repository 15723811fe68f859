namespace CyveTro.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string local_ip
        {
            get
            {
                return ((string)(this["local_ip"]));
            }
            set
            {
                this["local_ip"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int ms_send
        {
            get
            {
                return ((int)(this["ms_send"]));
            }
            set
            {
                this["ms_send"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int ms_gui_update
        {
            get
            {
                return ((int)(this["ms_gui_update"]));
            }
            set
            {
                this["ms_gui_update"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool passive_mode
        {
            get
            {
                return ((bool)(this["passive_mode"]));
            }
            set
            {
                this["passive_mode"] = value;
            }
        }
    }
}
