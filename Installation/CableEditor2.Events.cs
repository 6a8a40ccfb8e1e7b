/*
 * Event handlers for the cable editor control copy each edited control's value into the matching
 * property of currentCable, then raise OnStateChanged so listeners learn the cable changed. The
 * add and remove buttons edit the CaviColore list behind cableGrid, refresh the grid and recompute
 * whether removal is enabled. Every handler except Dispose uses currentCable without a null check,
 * so it must be assigned before the controls raise events.
 */
namespace Installation
{
    public partial class CableEditor2 : StyledUserControl, IEditableView
    {
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, but the base class
            // is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void LengthSpinValueChanged(object sender, System.EventArgs e)
        {
            // The spinner value is cast to double to fit LunghezzaCavo.
            currentCable.LunghezzaCavo = (double)lengthSpin.Value;
            // The flag given to ChangedEventArgs is an integer read from EmbeddedData2 at this
            // offset, and any nonzero value makes it true.
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169583) != 0));
        }

        private void DiameterSpinValueChanged(object sender, System.EventArgs e)
        {
            currentCable.Diametro = (double) diameterSpin.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169587) != 0));
        }

        private void TypeSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected index is cast straight to ColourKind, so the combo items must follow
            // the enum order, and an index of -1 is cast unchanged.
            currentCable.TipoColore = (Cable.ColourKind) comboCableType.SelectedIndex;
            // TipoColore is stored before this call, so the visibility update sees the new kind.
            UpdateTypeVisibility();
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169591) != 0));
        }
        

        private void ColorSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // As with the type combo, the list order must match ColourCode.
            currentCable.Colore = (Cable.ColourCode)colorComboBox.SelectedIndex;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169595) != 0));
        }

        private void AddCableClick(object sender, System.EventArgs e)
        {
            CableColor cableColor = new CableColor();
            currentCable.CaviColore.Add(cableColor);
            // The grid is refreshed before focus moves, so the new row exists when the last row is
            // selected.
            cableGrid.RefreshDataSource();
            buttonRemove.Enabled = currentCable.CaviColore.Count > EmbeddedData2.ReadInt32(169599);
            cableGridView.MoveLastVisible();
        }

        private void RemoveCableClick(object sender, System.EventArgs e)
        {
            // When no CableColor row has focus, nothing is removed, but the button state is still
            // recomputed.
            if (cableGridView.GetFocusedRow() is CableColor cableColor) {
                bool removed = currentCable.CaviColore.Remove(cableColor);
                cableGrid.RefreshDataSource();
            }
            buttonRemove.Enabled = currentCable.CaviColore.Count > EmbeddedData2.ReadInt32(169603);
        }

        private void ViteTextChanged(object sender, System.EventArgs e)
        {
            // The raw text is stored without any validation, and the connector handlers below work
            // the same way.
            currentCable.ConnettoriF.AVite = (textAVite).Text;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169607) != 0));
        }

        private void ViteProfessionaleTextChanged(object sender, System.EventArgs e)
        {
            currentCable.ConnettoriF.AViteProfessionale = (textAViteProfessionale).Text;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169611) != 0));
        }

        private void CrimpTextChanged(object sender, System.EventArgs e)
        {
            currentCable.ConnettoriF.ACrimpare = (crimpTextEdit).Text;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169615) != 0));
        }

        private void CrimpProfessionaleTextChanged(object sender, System.EventArgs e)
        {
            currentCable.ConnettoriF.ACrimpareProfessionale = (crimpProfessionalTextEdit).Text;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169619) != 0));
        }

        private void CompressionTextChanged(object sender, System.EventArgs e)
        {
            currentCable.ConnettoriF.ACompressione = (compressionTextEdit).Text;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169623) != 0));
        }
    }
}
