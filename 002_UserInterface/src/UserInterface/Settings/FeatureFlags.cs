namespace UserInterface.Settings {
    
    // Switches the main window reads (Form1.HideIfNotPermitted: the window hides itself when aep is off).
    internal static class FeatureFlags {
        
        internal static bool aep = false;
    }
}
