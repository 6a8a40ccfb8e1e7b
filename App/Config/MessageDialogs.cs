/*
 * Static helpers that show a message to the user. Most use the DevExpress XtraMessageBox, and
 * ShowWarningStandard uses the standard WinForms MessageBox. Each dialog method saves the current
 * cursor, switches to the default cursor while the box is open, shows the box, then restores the
 * saved cursor. The button set, the icon and, in ShowWarningConfirm, the default button are
 * integers read from DefaultValues at fixed offsets, a separate set per method, then cast to the
 * WinForms enums. Captions come from ErrorMessages.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace App.Config
{
  public static class MessageDialogs
  {
		/// <summary>
		/// Takes a message and ignores it, so it has the same signature as the other helpers but
		/// shows nothing.
		/// </summary>
		public static void DoNothing(string v_Messaggio)
    {
    }

    /// <summary>
    /// Writes the message to standard output instead of opening a modal box, so nothing waits for
    /// the user.
    /// </summary>
    public static void ShowConsoleMessage(string v_Messaggio)
    {
      Console.WriteLine(v_Messaggio);
    }

    public static void ShowInfo(string v_Messaggio)
    {
      // Saved before the switch so that the caller's cursor, for example a wait cursor, comes back
      // after the box closes.
      Cursor l_Cursore_Precedente = Cursor.Current;
      Cursor.Current = Cursors.Default;
      // Changing the values stored at this method's offsets changes which buttons and icon appear.
      // The chosen button is not returned from this method.
      DialogResult l_Esito = XtraMessageBox.Show(v_Messaggio, ErrorMessages.Informazione, (MessageBoxButtons)DefaultValues.ReadInt32(0x95C), (MessageBoxIcon)DefaultValues.ReadInt32(0x960));
      Cursor.Current = l_Cursore_Precedente;
    }

    public static void ShowWarning(string v_Messaggio)
    {
      Cursor l_Cursore_Precedente = Cursor.Current;
      Cursor.Current = Cursors.Default;
      DialogResult l_Esito = XtraMessageBox.Show(v_Messaggio, ErrorMessages.Attenzione, (MessageBoxButtons)DefaultValues.ReadInt32(0x964), (MessageBoxIcon)DefaultValues.ReadInt32(0x968));
      Cursor.Current = l_Cursore_Precedente;
    }

    /// <summary>
    /// Returns the button the user chose, unlike ShowInfo, which reads a different pair of offsets
    /// and drops the result.
    /// </summary>
    public static DialogResult ShowInfoDialog(string v_Messaggio)
    {
      Cursor l_Cursore_Precedente = Cursor.Current;
      Cursor.Current = Cursors.Default;
      DialogResult l_Esito = XtraMessageBox.Show(v_Messaggio, ErrorMessages.Informazione, (MessageBoxButtons)DefaultValues.ReadInt32(0x96C), (MessageBoxIcon)DefaultValues.ReadInt32(0x970));
      Cursor.Current = l_Cursore_Precedente;
      return l_Esito;
    }

    public static DialogResult ShowWarningConfirm(string v_Messaggio)
    {
      Cursor l_Cursore_Precedente = Cursor.Current;
      Cursor.Current = Cursors.Default;
      // This is the only method that also passes a default button, read from a third offset and
      // cast to MessageBoxDefaultButton.
      DialogResult l_Esito = XtraMessageBox.Show(v_Messaggio, ErrorMessages.Attenzione, (MessageBoxButtons)DefaultValues.ReadInt32(0x974), (MessageBoxIcon)DefaultValues.ReadInt32(0x978), (MessageBoxDefaultButton)DefaultValues.ReadInt32(0x97C));
      Cursor.Current = l_Cursore_Precedente;
      return l_Esito;
    }

    public static void ShowWarningNotice(string v_Messaggio)
    {
      Cursor l_Cursore_Precedente = Cursor.Current;
      Cursor.Current = Cursors.Default;
      DialogResult l_Esito = XtraMessageBox.Show(v_Messaggio, ErrorMessages.Attenzione, (MessageBoxButtons)DefaultValues.ReadInt32(0x980), (MessageBoxIcon)DefaultValues.ReadInt32(0x984));
      Cursor.Current = l_Cursore_Precedente;
    }

    public static DialogResult ShowInfoPrompt(string v_Messaggio)
    {
      Cursor l_Cursore_Precedente = Cursor.Current;
      Cursor.Current = Cursors.Default;
      DialogResult l_Esito = XtraMessageBox.Show(v_Messaggio, ErrorMessages.Informazione, (MessageBoxButtons)DefaultValues.ReadInt32(0x988), (MessageBoxIcon)DefaultValues.ReadInt32(0x98C));
      Cursor.Current = l_Cursore_Precedente;
      return l_Esito;
    }

    public static DialogResult ShowWarningStandard(string v_Messaggio)
    {
      Cursor l_Cursore_Precedente = Cursor.Current;
      Cursor.Current = Cursors.Default;
      // Uses the standard WinForms MessageBox instead of XtraMessageBox, so this box does not take
      // the DevExpress look.
      DialogResult l_Esito = MessageBox.Show(v_Messaggio, ErrorMessages.Attenzione, (MessageBoxButtons)DefaultValues.ReadInt32(0x990), (MessageBoxIcon)DefaultValues.ReadInt32(0x994));
      Cursor.Current = l_Cursore_Precedente;
      return l_Esito;
    }

    public static DialogResult ShowWarningPrompt(string v_Messaggio)
    {
      Cursor l_Cursore_Precedente = Cursor.Current;
      Cursor.Current = Cursors.Default;
      DialogResult l_Esito = XtraMessageBox.Show(v_Messaggio, ErrorMessages.Attenzione, (MessageBoxButtons)DefaultValues.ReadInt32(0x998), (MessageBoxIcon)DefaultValues.ReadInt32(0x99C));
      Cursor.Current = l_Cursore_Precedente;
      return l_Esito;
    }
  }
}
