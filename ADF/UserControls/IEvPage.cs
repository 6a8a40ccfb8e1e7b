/*
 * A page shown inside FrmContainer (the search panels, CtrlBaseCerca, and the catalogue item
 * panels, CtrlBaseDataElement): the host fills it, then on OK validates and commits it, on Cancel
 * rolls it back, and closes it down when the window closes.
 */
using System;

namespace ADF.UserControls
{
    public interface IEvPage
    {
        void LoadData();

        bool ValidateData();

        void Commit();

        void Rollback();

        void CloseDown();

        void ShowHelp();
    }

    /// <summary>
    /// Raised by a search panel when its data change.
    /// </summary>
    public class ModifyEventArgs : EventArgs
    {
    }
}
