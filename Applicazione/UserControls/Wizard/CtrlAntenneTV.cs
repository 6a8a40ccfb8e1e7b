/*
 * Edits the antenna inputs stored in the wizard data of the current document's installation.
 * SetData stores the document and must come before LoadData, which seeds an empty list with
 * default antennas, binds the grid to that same list and shows the focused row in the detail
 * control. The add and delete buttons change the list directly and then refresh the grid. A focus
 * change reloads the detail control, and edits made there refresh the grid. ValidateData requires
 * bands IV and V to be covered and shows every problem in a single message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

using Applicazione.Archivi.Common;
using Applicazione.Archivi.Biz;
using Applicazione.Language.UserControls.Wizard;
using Applicazione.Language;
using Applicazione.Common;
using Applicazione.Resources;
using ResImageDataElement = Installation.EquipmentImages;



namespace Applicazione.UserControls.Wizard
{
    public partial class CtrlAntenneTV : CtrlBase
    {
        /// <summary>
        /// Set only by SetData. Every other method dereferences it, so SetData must receive a
        /// Documento before LoadData runs.
        /// </summary>
        Documento documento;
        /// <summary>
        /// Input shown in the detail control. It is null when no grid row is focused.
        /// </summary>
        IngressoAntennaWizard ingressoCorrente;


        public CtrlAntenneTV()
        {
            InitializeComponent();

            // Edits in the detail control change the bound input, so the grid is refreshed to show
            // them.
            ctrlAntennaWizard.ModifiedData += ctrlAntennaWizard_ModifiedData;

            this.HelpFile = HelpFiles.CtrlAntenneTV;        }


        /// <summary>
        /// An argument that is not a Documento is ignored and the earlier document is kept.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Documento)
            {
                documento = obj as Documento;
                return;
            }
        }


        public override void LoadData()
        {
            // Seeding comes before binding so that the grid shows the defaults on first display.
            AggiungiAntenneDefaultSeNonPresenti();

            gridCtrl.DataSource = documento.Impianto.ImpiantoWizard.IngressiAntenna;

            LoadIngresso();
        }


        void AggiungiAntenneDefaultSeNonPresenti()
        {
            // Seeding happens only when the list is empty, so a list the user emptied is seeded
            // again on the next LoadData. A default code that does not resolve to a DeAntenna is
            // skipped, which leaves zero, one or two entries.
            if (documento.Impianto.ImpiantoWizard.IngressiAntenna.Count == 0)
            {
                DeAntenna antenna = DataElementHelper.GetDataElement(documento, documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodAntennaIIIBanda) as DeAntenna;
                if (antenna != null)
                {
                    documento.Impianto.ImpiantoWizard.IngressiAntenna.Add(new IngressoAntennaWizard { Antenna = antenna });
                }

                antenna = DataElementHelper.GetDataElement(documento, documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodAntennaIV_VBanda) as DeAntenna;
                if (antenna != null)
                {
                    documento.Impianto.ImpiantoWizard.IngressiAntenna.Add(new IngressoAntennaWizard { Antenna = antenna });
                }
            }

        }


        public override bool ValidateData()
        {
            bool antennaIVPresente = false;
            bool antennaVPresente = false;
            bool presenteIngressoSIF = false;

            // In a fibre installation any non-empty list raises the notice. The notice never
            // changes the return value.
            if (true == documento.Impianto.IsFibra)
            {
                // in fibra e' previsto un ingresso precablato di tipo SIF
                if (documento.Impianto.ImpiantoWizard.IngressiAntenna.Count > 0)
                {
                    presenteIngressoSIF = true;
                }
            }

            // The loop stops once both flags are set. An antenna that covers IV and V sets both
            // flags in one pass.
            for (int i = 0; i < documento.Impianto.ImpiantoWizard.IngressiAntenna.Count; i++)
            {
                DeAntenna antenna = documento.Impianto.ImpiantoWizard.IngressiAntenna[i].Antenna;

                if (DeAntenna.IV(antenna.Bande))
                {
                    antennaIVPresente = true;

                }
                if (DeAntenna.V(antenna.Bande))
                {
                    antennaVPresente = true;
                }

                if (antennaIVPresente && antennaVPresente)
                {
                    break;
                }
            }

            // The separator is empty before the first message. With IV and V both missing, the
            // text is the IV error, a newline, then the V error, with no leading newline.
            string msgTotale = string.Empty;
            string separator = string.Empty;


            // check presenza Antenna Banda IV 
            if (!antennaIVPresente)
            {
                msgTotale = msgTotale + separator + Language.UserControls.Wizard.ResCtrlAntenneTV.ErrorMancaIV;
                separator = System.Environment.NewLine;
            }

            // check presenza Antenna Banda V
            if (!antennaVPresente)
            {
                msgTotale = msgTotale + separator + Language.UserControls.Wizard.ResCtrlAntenneTV.ErrorMancaV;
                separator = System.Environment.NewLine;
            }

            // presenza ingresso SIF
            if (presenteIngressoSIF)
            {
                msgTotale = msgTotale + separator + ResCtrlAntenneTV.WizardAntenneConSIF;
                separator = System.Environment.NewLine;
            }

            // For example, a fibre installation that covers both bands shows only the notice and
            // still returns true.
            if (((!antennaIVPresente || !antennaVPresente) || presenteIngressoSIF))
            {
                MessageManager.ShowErrorBox(msgTotale);
            }

            // Band coverage alone decides whether the wizard may move on.
            return (antennaIVPresente && antennaVPresente);
        }


        void LoadIngresso()
        {
            ingressoCorrente = null;

			// The as-cast gives null when the focused row is not an IngressoAntennaWizard, and the
			// detail control then receives null.
			ingressoCorrente = gridView.GetRow(gridView.FocusedRowHandle) as IngressoAntennaWizard;

            ctrlAntennaWizard.SetData(documento, ingressoCorrente);

            if (ingressoCorrente != null)
            {
                // The band picks a fallback picture only when there is no antenna or no image
                // file. A Banda of 0 counts as logarithmic.
                if (ingressoCorrente.Antenna == null || (ingressoCorrente.Antenna != null && string.IsNullOrEmpty(ingressoCorrente.Antenna.FileImmagine)))
                {
                    if (ingressoCorrente.Banda == BandeAntenna.VHF)
                    {
                        ctrlAntennaWizard.Image = ResImageDataElement.AntennaVHF;
                    }
                    else if (ingressoCorrente.Banda == BandeAntenna.VHFUHF || ingressoCorrente.Banda == 0)
                    {
                        ctrlAntennaWizard.Image = ResImageDataElement.AntennaLogaritmica;
                    }
                    else
                    {
                        ctrlAntennaWizard.Image = ResImageDataElement.Antenna;
                    }
                }

            }

            btnDel.Enabled = ingressoCorrente != null;
        }


        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Each selected antenna is appended as a new input. An empty selection adds nothing.
            foreach (DeAntenna antenna in AntennaHelper.SelezionaLista(documento))
            {
                IngressoAntennaWizard ingresso = new IngressoAntennaWizard { Antenna = antenna };
                documento.Impianto.ImpiantoWizard.IngressiAntenna.Add(ingresso);
            }

            gridCtrl.RefreshDataSource();

            // Focusing the last row, the newest addition, raises FocusedRowChanged when the handle
            // changes, and that reloads the detail control.
            gridView.FocusedRowHandle = gridView.RowCount - 1;
        }


        private void btnDel_Click(object sender, EventArgs e)
        {
            IngressoAntennaWizard focusedRow = gridView.GetFocusedRow() as IngressoAntennaWizard;

            if (focusedRow != null)
            {
                if (DialogResult.Yes == MessageManager.ShowQuestionBox(ResCtrlAntenneTV.QEliminaAntenna))
                {
                    // The entry is removed from the bound list only after the user confirms.
                    bool rimossa = documento.Impianto.ImpiantoWizard.IngressiAntenna.Remove(focusedRow);
                    gridCtrl.RefreshDataSource();
                    LoadIngresso();
                }
            }
        }


        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadIngresso();
        }


        private void ctrlAntennaWizard_ModifiedData(object sender, EventArgs e)
        {
            gridCtrl.RefreshDataSource();
        }

        public string GetIntestazione()
        {
            return ResStringheWizard.AntennaItestazione;
        }

        public string GetDidascalia()
        {
            return ResStringheWizard.AntennaDidascalia;
        }

        public string GetHelpFile()
        {
            return this.HelpFile;
        }

    }
}
