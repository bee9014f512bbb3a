namespace entryPrepayment.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static global::entryPrepayment.Properties.Settings defaultInstance = ((global::entryPrepayment.Properties.Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new global::entryPrepayment.Properties.Settings())));
        public static global::entryPrepayment.Properties.Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
