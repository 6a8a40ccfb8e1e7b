// DocumentEditor's document editor is the text editor panel that Applicazione's screens call CtrlTextEditor.
global using CtrlTextEditor = DocumentEditor.DocumentForm;
