// The names under which the other parts call the classes of App.Config.
global using ItemEventArgs = App.Config.ObjectEventArgs;
global using ModifiedChangedEventArgs = App.Config.ModifiedEventArgs;
global using Dialogs = App.Config.MessageDialogs;
global using LabelStyleController = App.Config.LabelStyleController;
global using ErrorStyleController = App.Config.ErrorStyleController;
