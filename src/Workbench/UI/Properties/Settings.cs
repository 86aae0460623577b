namespace Workbench.UI.Properties {
    
    
    // This class allows you to handle specific events on the settings class:
    //  The SettingsSaving event is raised before the setting values are saved.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        // Mono's settings provider writes a value still at its default as empty, and never writes a
        // collection changed in place (ColorAssistSavedColors.Add), so both are lost on reload.
        // Assigning each such value back to itself makes it an ordinary changed value that is saved.
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                if (value.UsingDefaultValue) {
                    value.PropertyValue = value.PropertyValue;
                }
            }
        }
    }
}
