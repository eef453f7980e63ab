namespace commHelp.Properties {
    
    
    // 이 클래스를 사용하여 설정 클래스에 대한 특정 이벤트를 처리할 수 있습니다.
    //  SettingsSaving 이벤트는 설정 값이 저장되기 전에 발생합니다.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            // Mono saves a setting that was not read from user.config and not set as empty, so
            // the first Save (Program's) would turn ZoomValue "100" into "". Assigning each value
            // again makes it be written as it is.
            foreach (System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                if (value.PropertyValue != null) {
                    value.PropertyValue = value.PropertyValue;
                }
            }
        }
    }
}
