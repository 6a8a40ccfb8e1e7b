// The names under which the other parts call the classes of App.Styles.
global using PanelStyleSettings = App.Styles.AppearanceSettings;
global using StyleHolder = App.Styles.GlobalStyles;
global using DefaultStyleController = App.Styles.PanelTitleStyle;
global using TitledPanel = App.Styles.TitledPanel;
global using TitledPanelControl = App.Styles.TitledPanel;
