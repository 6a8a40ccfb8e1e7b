// 006's document editor is the text editor panel that 003's screens call CtrlTextEditor.
global using CtrlTextEditor = DocumentEditor.DocumentForm;
