/*
 * Hosts one property editor per kind of selected diagram object, stacked in the same area, and
 * shows only the one that matches the current selection. Editors are created the first time an
 * object of their type is selected, then kept in listaControlli and reused for later selections of
 * that type. Documento and Impianto objects are not selections: they are stored and broadcast to
 * every editor, and each editor created later receives the stored pair too. Any other object goes
 * through SetOggettoBase, which picks or creates the editor, loads it and hides the previous one.
 * Edits reported by any editor are re-raised through ModifiedProperty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Applicazione.Common;
using Applicazione.Events;
using Nodes = Applicazione.Common.Nodes;
using Edges = Applicazione.Common.Edges;
using FTTH = Applicazione.Common.FTTH;
using FibraStandard = Applicazione.Common.FibraStandard;

namespace Applicazione.UserControls.CtrlProperty
{
    public class CtrlPropertyOggetto : UserControl
    {
        /// <summary>
        /// Backing delegate for the explicit event accessors below; += and -= combine delegates, so
        /// several subscribers can listen at once.
        /// </summary>
        EventHandler<PropertyModifiedEventArgs> modifiedProperty;

        /// <summary>
        /// Raised when any hosted editor reports an edit, because each editor's own
        /// ModifiedProperty is wired to currentCtrl_ModifiedProperty when it is created;
        /// subscribers see this container as sender, not the inner editor.
        /// </summary>
        public event EventHandler<PropertyModifiedEventArgs> ModifiedProperty
        {
            add { modifiedProperty += value; }
            remove { modifiedProperty -= value; }
        }

        /// <summary>
        /// Public, so code outside the panel can also raise the event with its own arguments.
        /// </summary>
        public void OnModifiedProperty(PropertyModifiedEventArgs e)
        {
            // Would be null if there are no subscribers
            if (modifiedProperty != null)
            {
                modifiedProperty(this, e);
            }
        }

        
        public CtrlPropertyOggetto()
        {
            // Sets only the container's own look; no editors exist yet, because InitializeControl
            // adds each one on demand.
            InitializeComponent();
        }

        /// <summary>
        /// Tabella che contiene il riferimento ai pannelli creati a runtime.
        /// </summary>
        private readonly List<CtrlPropertyBase> listaControlli = new List<CtrlPropertyBase>();

        /// <summary>
        /// One field per editor type, each null until an object of the matching type is first
        /// selected; SetCurrentCtrl treats a null field as "not created yet", and InitializeControl
        /// fills it.
        /// </summary>
        private CtrlPropertySwitch ctrlPropertySwitch;
        private CtrlPropertyAmplificatoreSAT ctrlPropertyAmplificatore;
        private CtrlPropertyLNB ctrlPropertyLBN;
        private CtrlPropertyBoxDivisoriHotel ctrlPropertyBoxDivisoriHotel;
        private CtrlPropertyDivisore ctrlPropertyDivisore;
        private CtrlPropertyDivisoreTesta ctrlPropertyDivisoreTesta;
        private CtrlPropertyPresa ctrlPropertyPresa;
        private CtrlPropertyEdgeCO ctrlPropertyEdgeCO;
        private CtrlPropertyUscitaSwitch ctrlPropertyUscitaSwitch;
        private CtrlPropertyAntenna ctrlPropertyAntenna;
        private CtrlPropertyCentralino ctrlPropertyCentralino;
        private CtrlPropertyMixDemix ctrlPropertyMixDemix;
        private CtrlPropertyIngressoCentralino ctrlPropertyIngressoCentralino;
        private CtrlPropertyDerivatore ctrlPropertyDerivatore;
        private CtrlPropertyUscitaDerivatore ctrlPropertyUscitaDerivatore;
        private CtrlPropertyAmplificatoreTV ctrlPropertyAmplificatoreTV;
        private CtrlPropertyEdgeFO ctrlPropertyEdgeFO;
        private CtrlPropertyDerivatoreOttico ctrlPropertyDerivatoreOttico;
        private CtrlPropertyDivisoreOttico ctrlPropertyDivisoreOttico;
        private CtrlPropertyLNBOttico ctrlPropertyLNBOttico;
        private CtrlPropertyRicevitoreOttico ctrlPropertyRicevitoreOttico;
        private CtrlPropertyDivisoreTestaOttico ctrlPropertyDivisoreTestaOttico;
        private CtrlPropertyTrasmettitoreOttico ctrlPropertyTrasmettitoreOttico;
        private CtrlPropertyUscitaRicevitore ctrlPropertyUscitaRicevitore;
        private CtrlPropertyAccessorio ctrlPropertyAccessorio;
        private CtrlPropertyBoxScantinato ctrlPropertyBoxScantinato;
        private CtrlPropertyBoxSottotetto ctrlPropertyBoxSottotetto;
        private CtrlPropertyBoxAppartamento ctrlPropertyBoxAppartamento;
        private CtrlPropertyBoxSottotettoFS ctrlPropertyBoxSottotettoFS;
        private CtrlPropertyCentraleHospitality ctrlPropertyCentraleHospitality;
        /// <summary>
        /// Editor now visible, or null when nothing is selected.
        /// </summary>
        private CtrlPropertyBase currentCtrl;
        /// <summary>
        /// Last document passed to SetData, kept so that an editor created later can be given the
        /// same context as editors that already exist.
        /// </summary>
        private Documento documento;
        /// <summary>
        /// Last plant passed to SetData, kept for the same reason as documento.
        /// </summary>
        private Impianto impianto;
        private System.ComponentModel.IContainer components;

        #region Methods - pulici.
        
        /// <summary>
        /// Entry point for every selection change: null clears and hides the visible editor,
        /// Documento or Impianto updates context only, and anything else becomes the selected
        /// object.
        /// </summary>
        public void SetData(object obj)
        {
            if (obj == null)
            {
                // Deselecting twice in a row is harmless, because currentCtrl is already null the
                // second time.
                if (currentCtrl != null)
                {
                    // Data is cleared before hiding, so the hidden editor keeps no reference to
                    // the deselected object.
                    currentCtrl.SetData(null);
                    currentCtrl.Visible = false;

                    currentCtrl = null;
                }
            }
            else
            {
                if (obj is Documento)
                {
                    // The visible editor does not change here; only the shared context is
                    // replaced.
                    documento = obj as Documento;
                    // Reaches only editors created so far; editors created later get documento
                    // from InitializeControl.
                    listaControlli.ForEach(ctrl => ctrl.SetData(obj));
                }
                else if (obj is Impianto)
                {
                    impianto = obj as Impianto;
                    listaControlli.ForEach(ctrl => ctrl.SetData(obj));
                }
                else
                {
                    // The same object serves as the key that picks the editor and as the data it
                    // shows.
                    SetOggettoBase(obj, obj);
                }
            }
        }
        /// <summary>
        /// Reloads the visible editor from the object it is already bound to, for example after the
        /// object changed elsewhere; does nothing when no editor is shown.
        /// </summary>
        public void RefreshData()
        {
            if (currentCtrl != null)
            {
                currentCtrl.LoadData();
            }
        }
        /// <summary>
        /// Forwarded only to the visible editor, so it does nothing while nothing is selected.
        /// </summary>
        public void SelezionaDaArchivio()
        {
            if (currentCtrl != null)
            {
                currentCtrl.SelezionaDaArchivio();
            }
        }
        #endregion

        #region Methods - Privati.
        
        /// <summary>
        /// Remembers the editor shown before, finds or creates the one for objectType, fills it
        /// with objectData and shows it, and only then hides the old one. The precondition is that
        /// objectType is one of the types mapped in SetCurrentCtrl and InitializeControl.
        /// </summary>
        private void SetOggettoBase(object objectType, object objectData)
        {
            var oldCtrl = currentCtrl;

            // Reads the cached field for the type into currentCtrl; a null result means this type
            // has never been selected.
            SetCurrentCtrl(objectType);

            if (currentCtrl == null)
            {
                // First selection of this type: the editor is built, added to the panel and stored
                // in its field, so the next selection of the type skips this step.
                InitializeControl(objectType);
            }

            // Binding comes before LoadData so the editor fills its fields from the new object,
            // not from the one it showed last.
            currentCtrl.SetData(objectData);
            currentCtrl.LoadData();
            // Shown only after loading, so the user never sees the editor with the previous
            // object's values.
            currentCtrl.Visible = true;

            // When the new object has the same type as the old one, both variables hold the same
            // editor; without this check the editor just filled would be cleared and hidden.
            // Example: selecting one NodeDivisore and then another keeps ctrlPropertyDivisore
            // visible with the second node's data.
            if (oldCtrl != null && oldCtrl != currentCtrl)
            {
                oldCtrl.SetData(null);
                oldCtrl.Visible = false;
            }
        }

        /// <summary>
        /// Maps an object to its cached editor field. `is` also matches subclasses, and the first
        /// matching branch wins, so a more specific type must be tested above any type it derives
        /// from. For example, NodeAmplificatoreTV is tested before NodeAmplificatoreBase, so a TV
        /// amplifier opens CtrlPropertyAmplificatoreTV. Each type must resolve to the same field
        /// here as in InitializeControl; otherwise the field read here stays null and a new editor
        /// is built on every selection.
        /// </summary>
        private void SetCurrentCtrl(object obj)
        {
            if (obj is Nodes.NodeSwitch)
                currentCtrl = ctrlPropertySwitch;

            else if (obj is Nodes.NodeAmplificatoreTV)
                currentCtrl = ctrlPropertyAmplificatoreTV;

            else if (obj is Nodes.NodeAmplificatoreBase)
                currentCtrl = ctrlPropertyAmplificatore;

            else if (obj is Nodes.NodeLNBOttico)
                currentCtrl = ctrlPropertyLNBOttico;

            else if (obj is Nodes.NodeLNB)
                currentCtrl = ctrlPropertyLBN;

            else if (obj is BoxDivisoriHotel)
                currentCtrl = ctrlPropertyBoxDivisoriHotel;

            else if (obj is Nodes.NodeDivisoreOttico)
                currentCtrl = ctrlPropertyDivisoreOttico;

            else if (obj is Nodes.NodeDivisore)
                currentCtrl = ctrlPropertyDivisore;

            else if (obj is Nodes.NodeDivisoreTestaOttico)
                currentCtrl = ctrlPropertyDivisoreTestaOttico;

            else if (obj is Nodes.NodeDivisoreTesta)
                currentCtrl = ctrlPropertyDivisoreTesta;

            else if (obj is Nodes.NodePresa)
                currentCtrl = ctrlPropertyPresa;

            else if (obj is Nodes.NodeUscitaRicevitore)
                currentCtrl = ctrlPropertyUscitaRicevitore;

            else if (obj is Nodes.NodeUscitaSwitch)
                currentCtrl = ctrlPropertyUscitaSwitch;

            else if (obj is Nodes.NodeUscita)
                currentCtrl = ctrlPropertyUscitaDerivatore;

            else if (obj is Edges.EdgeCO)
                currentCtrl = ctrlPropertyEdgeCO;

            else if (obj is Edges.EdgeFO)
                currentCtrl = ctrlPropertyEdgeFO;

            else if (obj is Nodes.NodeAntenna)
                currentCtrl = ctrlPropertyAntenna;

            else if (obj is Nodes.NodeCentralino)
                currentCtrl = ctrlPropertyCentralino;

            else if (obj is Nodes.NodeMixDemix)
                currentCtrl = ctrlPropertyMixDemix;

            else if (obj is Nodes.NodeIngressoCentralino)
                currentCtrl = ctrlPropertyIngressoCentralino;

            else if (obj is Nodes.NodeDerivatoreOttico)
                currentCtrl = ctrlPropertyDerivatoreOttico;

            else if (obj is Nodes.NodeDerivatore)
                currentCtrl = ctrlPropertyDerivatore;

            else if (obj is Nodes.NodeRicevitoreOttico)
                currentCtrl = ctrlPropertyRicevitoreOttico;

            else if (obj is Nodes.NodeTrasmettitoreOttico)
                currentCtrl = ctrlPropertyTrasmettitoreOttico;

            else if (obj is Nodes.NodeAccessorio)
                currentCtrl = ctrlPropertyAccessorio;

            else if (obj is FTTH.BoxAppartamento)
                currentCtrl = ctrlPropertyBoxAppartamento;

            else if (obj is FTTH.BoxScantinato)
                currentCtrl = ctrlPropertyBoxScantinato;

            else if (obj is FTTH.BoxSottotetto)
                currentCtrl = ctrlPropertyBoxSottotetto;

            else if(obj is FibraStandard.BoxSottotettoFS)
                currentCtrl = ctrlPropertyBoxSottotettoFS;

            else if (obj is ComponentiHospitality)
                currentCtrl = ctrlPropertyCentraleHospitality;
        }
        #endregion

        /// <summary>
        /// Pushes the read-only state to every editor created so far, visible or hidden.
        /// </summary>
        internal void ApplyReadOnly(bool readOnly)
        {
            listaControlli.ForEach(item => item.ApplyReadOnly(readOnly));
        }

        #region Methods - Private - Creazioen dei Pannelli a Runtime.

        /// <summary>
        /// Builds the editor for obj's type, stores it in that type's field and in currentCtrl,
        /// then sets it up once as a hidden, docked child of this panel. The branch order follows
        /// the same first-match rule as SetCurrentCtrl. If no branch matches, currentCtrl is left
        /// as it was.
        /// </summary>
        private void InitializeControl(object obj)
        {
            if (obj is Nodes.NodeSwitch)
            {
                ctrlPropertySwitch = new CtrlPropertySwitch()
                {
                    Name = "CtrlPropertySwitch",
                };

                currentCtrl = ctrlPropertySwitch;
            }
            else if (obj is Nodes.NodeAmplificatoreTV)
            {
                ctrlPropertyAmplificatoreTV = new CtrlPropertyAmplificatoreTV()
                {
                    Name = "CtrlPropertyAmplificatoreTV",
                };

                currentCtrl = ctrlPropertyAmplificatoreTV;
            }
            else if (obj is Nodes.NodeAmplificatoreBase)
            {
                // NodeAmplificatoreBase objects that are not NodeAmplificatoreTV reach this branch
                // and open the SAT amplifier editor.
                ctrlPropertyAmplificatore = new CtrlPropertyAmplificatoreSAT()
                {
                    Name = "CtrlPropertyAmplificatore",
                };

                currentCtrl = ctrlPropertyAmplificatore;
            }
            else if (obj is Nodes.NodeLNBOttico)
            {
                ctrlPropertyLNBOttico = new CtrlPropertyLNBOttico()
                {
                    Name = "CtrlPropertyLNBOttico",
                };

                currentCtrl = ctrlPropertyLNBOttico;
            }
            else if (obj is Nodes.NodeLNB)
            {
                ctrlPropertyLBN = new CtrlPropertyLNB()
                {
                    Name = "CtrlPropertyLBN",
                };

                currentCtrl = ctrlPropertyLBN;
            }
            else if (obj is BoxDivisoriHotel)
            {
                ctrlPropertyBoxDivisoriHotel = new CtrlPropertyBoxDivisoriHotel()
                {
                    Name = "CtrlPropertyBoxHotel",
                };

                currentCtrl = ctrlPropertyBoxDivisoriHotel;
            }
            else if (obj is Nodes.NodeDivisoreOttico)
            {
                ctrlPropertyDivisoreOttico = new CtrlPropertyDivisoreOttico()
                {
                    Name = "CtrlPropertyDivisoreOttico",

                };

                currentCtrl = ctrlPropertyDivisoreOttico;
            }
            else if (obj is Nodes.NodeDivisore)
            {
                ctrlPropertyDivisore = new CtrlPropertyDivisore()
                {
                    Name = "CtrlPropertyDivisore",

                };

                currentCtrl = ctrlPropertyDivisore;
            }
            else if (obj is Nodes.NodeDivisoreTestaOttico)
            {
                ctrlPropertyDivisoreTestaOttico = new CtrlPropertyDivisoreTestaOttico()
                {
                    Name = "CtrlPropertyDivisoreTestaOttico",
                };

                currentCtrl = ctrlPropertyDivisoreTestaOttico;
            }
            else if (obj is Nodes.NodeDivisoreTesta)
            {
                ctrlPropertyDivisoreTesta = new CtrlPropertyDivisoreTesta()
                {
                    Name = "CtrlPropertyDivisoreTesta",
                };

                currentCtrl = ctrlPropertyDivisoreTesta;
            }
            else if (obj is Nodes.NodePresa)
            {
                ctrlPropertyPresa = new CtrlPropertyPresa()
                {
                    Name = "CtrlPropertyPresa",
                };

                currentCtrl = ctrlPropertyPresa;
            }
            else if (obj is Nodes.NodeUscitaRicevitore)
            {
                ctrlPropertyUscitaRicevitore = new CtrlPropertyUscitaRicevitore()
                {
                    Name = "CtrlPropertyUscitaRicevitore",
                };

                currentCtrl = ctrlPropertyUscitaRicevitore;
            }
            else if (obj is Nodes.NodeUscitaSwitch)
            {
                ctrlPropertyUscitaSwitch = new CtrlPropertyUscitaSwitch()
                {
                    Name = "CtrlPropertyUscitaSwitch",
                };

                currentCtrl = ctrlPropertyUscitaSwitch;
            }
            else if (obj is Nodes.NodeUscita)
            {
                // NodeUscita is tested after its more specific output kinds above, so only outputs
                // that match none of them use the derivatore output editor.
                ctrlPropertyUscitaDerivatore = new CtrlPropertyUscitaDerivatore()
                {
                    Name = "CtrlPropertyUscita",
                };

                currentCtrl = ctrlPropertyUscitaDerivatore;
            }

            else if (obj is Edges.EdgeFO)
            {
                ctrlPropertyEdgeFO = new CtrlPropertyEdgeFO()
                {
                    Name = "CtrlPropertyLink",
                };

                currentCtrl = ctrlPropertyEdgeFO;
            }
            else if (obj is Edges.EdgeCO)
            {
                ctrlPropertyEdgeCO = new CtrlPropertyEdgeCO()
                {
                    Name = "CtrlPropertyLink",
                };

                currentCtrl = ctrlPropertyEdgeCO;
            }
            else if (obj is Nodes.NodeAntenna)
            {
                ctrlPropertyAntenna = new CtrlPropertyAntenna()
                {
                    Name = "CtrlPropertyAntenna",
                };

                currentCtrl = ctrlPropertyAntenna;
            }
            else if (obj is Nodes.NodeCentralino)
            {
                ctrlPropertyCentralino = new CtrlPropertyCentralino()
                {
                    Name = "CtrlPropertyCentralino",
                };

                currentCtrl = ctrlPropertyCentralino;
            }
            else if (obj is Nodes.NodeMixDemix)
            {
                ctrlPropertyMixDemix = new CtrlPropertyMixDemix()
                {
                    Name = "CtrlPropertyMixDemix",
                };

                currentCtrl = ctrlPropertyMixDemix;
            }
            else if (obj is Nodes.NodeIngressoCentralino)
            {
                ctrlPropertyIngressoCentralino = new CtrlPropertyIngressoCentralino()
                {
                    Name = "CtrlPropertyIngressoCentralino",
                };

                currentCtrl = ctrlPropertyIngressoCentralino;
            }
            else if (obj is Nodes.NodeDerivatoreOttico)
            {
                ctrlPropertyDerivatoreOttico = new CtrlPropertyDerivatoreOttico()
                {
                    Name = "CtrlPropertyDerivatoreOttico",
                };

                currentCtrl = ctrlPropertyDerivatoreOttico;
            }
            else if (obj is Nodes.NodeDerivatore)
            {
                ctrlPropertyDerivatore = new CtrlPropertyDerivatore()
                {
                    Name = "CtrlPropertyDerivatore",
                };

                currentCtrl = ctrlPropertyDerivatore;
            }
            else if (obj is Nodes.NodeRicevitoreOttico)
            {
                ctrlPropertyRicevitoreOttico = new CtrlPropertyRicevitoreOttico()
                {
                    Name = "CtrlPropertyRicevitoreOttico",

                };

                currentCtrl = ctrlPropertyRicevitoreOttico;
            }
            else if (obj is Nodes.NodeTrasmettitoreOttico)
            {
                ctrlPropertyTrasmettitoreOttico = new CtrlPropertyTrasmettitoreOttico()
                {
                    Name = "CtrlPropertyTrasmettitoreOttico",

                };

                currentCtrl = ctrlPropertyTrasmettitoreOttico;
            }
            else if (obj is FTTH.BoxScantinato)
            {
                ctrlPropertyBoxScantinato = new CtrlPropertyBoxScantinato()
                {
                    Name = "CtrlPropertyBoxLine",
                };

                currentCtrl = ctrlPropertyBoxScantinato;
            }
            else if (obj is FTTH.BoxSottotetto)
            {
                ctrlPropertyBoxSottotetto = new CtrlPropertyBoxSottotetto()
                {
                    Name = "CtrlPropertyBoxPoint",
                };

                currentCtrl = ctrlPropertyBoxSottotetto;
            }
            else if (obj is FibraStandard.BoxSottotettoFS)
            {
                ctrlPropertyBoxSottotettoFS = new CtrlPropertyBoxSottotettoFS()
                {
                    Name = "CtrlPropertyBoxSottotettoFS"
                };

                currentCtrl = ctrlPropertyBoxSottotettoFS;
            }
            else if (obj is Nodes.NodeAccessorio)
            {
                ctrlPropertyAccessorio = new CtrlPropertyAccessorio()
                {
                    Name = "CtrlPropertyAccessorioOttico",

                };

                currentCtrl = ctrlPropertyAccessorio;
            }
            else if (obj is FTTH.BoxAppartamento)
            {
                ctrlPropertyBoxAppartamento = new CtrlPropertyBoxAppartamento()
                {
                    Name = "CtrlPropertyUnita",
                };

                currentCtrl = ctrlPropertyBoxAppartamento;
            }
            else if (obj is ComponentiHospitality)
            {
                ctrlPropertyCentraleHospitality = new CtrlPropertyCentraleHospitality
                {
                    Name = "CtrlPropertyHospitality",
                };

                currentCtrl = ctrlPropertyCentraleHospitality;
            }

            // Setup shared by every editor type; it runs once per editor, because an editor is
            // never rebuilt after its field is set.
            if (currentCtrl != null)
            {
                // Subscribed once at creation, and editors are reused rather than rebuilt, so each
                // edit is forwarded exactly once.
                currentCtrl.ModifiedProperty += currentCtrl_ModifiedProperty;

                // The scroll minimum matches the container's designer size of 176 by 80, so scroll
                // bars appear once the panel is smaller than that.
                currentCtrl.AutoScrollMinSize = new System.Drawing.Size(176, 80);
                // Fill docking overrides Location and Size below, so every editor occupies the
                // whole panel and only Visible decides which one the user sees.
                currentCtrl.Dock = DockStyle.Fill;
                currentCtrl.Location = new System.Drawing.Point(0, 0);
                currentCtrl.Size = new System.Drawing.Size(400, 150);
                // Takes the count before the Add below, so the first editor gets 0, the second 1,
                // and so on.
                currentCtrl.TabIndex = listaControlli.Count;
                // Stays hidden until SetOggettoBase has bound and loaded it.
                currentCtrl.Visible = false;

                Controls.Add(currentCtrl);

                // Listing it lets later Documento or Impianto broadcasts and ApplyReadOnly reach
                // it.
                listaControlli.Add(currentCtrl);

                // Hands over the context that earlier editors already received. If no document or
                // plant has arrived yet, the field is null and the editor is given null.
                currentCtrl.SetData(documento);
                currentCtrl.SetData(impianto);
            }
        }

        /// <summary>
        /// Relays an edit from whichever editor raised it, replacing that editor with this
        /// container as sender.
        /// </summary>
        private void currentCtrl_ModifiedProperty(object sender, PropertyModifiedEventArgs e)
        {
            OnModifiedProperty(e);
        }

        #endregion

        #region Inizializzazione Componenti.

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on an explicit Dispose, not from a finalizer. The created
            // editors are children in Controls, and base.Dispose disposes child controls along
            // with this one.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // CtrlPropertyOggetto
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "CtrlPropertyOggetto";
            Size = new System.Drawing.Size(176, 80);
            ResumeLayout(false);
        }

        #endregion


    }
}
