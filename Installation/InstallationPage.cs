/*
 * Runs a multi-step installation wizard over a bound QuoteDocument. The constructor registers ten
 * page controls, and BindDocument hands the document to each page and saves an XML snapshot of its
 * plant data. BuildPages then sets the order in which the pages are shown, pairing each page with
 * its refresh delegate. CalculateResults runs the fiber planner and marks the wizard complete,
 * while SaveState reads the saved snapshot back into the plant. Pages must be built after a
 * document is bound, because the page count depends on the receiver's IsDCSS flag.
 */
namespace Installation
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Xml;

    public partial class InstallationPage : WizardPageBase2
    {
        protected int StepNumber;
        protected QuoteDocument Document;
        /// <summary>
        /// Detached element holding the plant XML written at bind time; SaveState reads it back.
        /// </summary>
        private readonly XmlNode configNode;

        public InstallationPage()
        {
            InitializeComponent();
            LogoBox.Image = (System.Drawing.Image)VersionInfo.ImageLoader.LoadImage(VersionInfo.ImageLoader.Images, "wizard_impianto");
            // A selection change on the first page rebuilds the page sequence, so the current
            // IsDCSS value decides whether the detector page appears.
            IntroduzioneControllo.SelectionChanged += new EventHandler<ChangedEventArgs>(OnIntroduzioneChanged);
            Pages.Add(IntroduzioneControllo);
            Pages.Add(PercorsiConnessioni);
            Pages.Add(TipoImpianto);
            Pages.Add(DistribuzioneSonore);
            Pages.Add(ParametriGeneraliRete);
            Pages.Add(DispositiviQuadroOttico);
            Pages.Add(ConfigurazioneSegnaliAllarme);
            Pages.Add(ConfigurazioneRilevatori);
            Pages.Add(DatiPerEsportazione);
            Pages.Add(Origine);
            XmlDocument document = new XmlDocument();
            configNode = document.CreateNode(XmlNodeType.Element, "Backup", "");
        }

        public void BindDocument(object data)
        {
            // Any other kind of data is ignored, leaving the wizard unbound.
            if (data is QuoteDocument)
            {
                Document = data as QuoteDocument;
                Document.Impianto.TipoDistribuzione = Plant.DistributionType.Quadri;
                Document.Impianto.ImpiantoWizard.Reset();
                // The snapshot is taken after the reset and before any page edits the document, so
                // it holds the state the wizard started from.
                Document.Impianto.WriteXml(configNode);
                IntroduzioneControllo.LoadModel(Document);
                PercorsiConnessioni.SetContext(Document);
                TipoImpianto.BindData(Document.Impianto);
                DistribuzioneSonore.SetContext(Document);
                ParametriGeneraliRete.SetData(Document);
                DispositiviQuadroOttico.SetContext(Document);
                ConfigurazioneSegnaliAllarme.SetContext(Document);
                ConfigurazioneRilevatori.SetProject(Document);
                DatiPerEsportazione.SetDocument(Document);
                Origine.SetContext(Document);
                LoadPages();
                base.ShowFirstPage();
            }
        }

        public override void CalculateResults()
        {
            // Needs BindDocument to have run first, because Document is used directly.
            FiberSatPlanner planner = new FiberSatPlanner(Document);
            planner.PlanInstallation();
            planner.ApplyResults();
            Document.Impianto.UpdateTotals();
            Document.Impianto.ImpiantoWizard.Complete();
        }

        public override void SaveState()
        {
            // Reloads the plant from the snapshot taken in BindDocument, so changes made since
            // binding are replaced before the totals are recalculated.
            Document.Impianto.ReadXml(configNode, Document);
            Document.Impianto.Recalculate();
        }

        public override void LoadPages()
        {
            PageGroups = new List<PageEntry[]>();
            BuildPages();
        }

        private void BuildPages()
        {
            PageGroups.Clear();
            int index = 0;
            // When a document is bound, the array size matches the pages added below: 10 normally,
            // or 9 when IsDCSS is true, because the detector page is then skipped. For example,
            // with IsDCSS set, Origine lands at index 8.
            int count = 10;
            if (Document != null)
            {
                if (Document.Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS)
                {
                    count -= 1;
                }
            }
            // This display order differs from the order in which the controls were registered in
            // Pages.
            PageEntry[] pages = new PageEntry[count];
            pages[index++] = CreatePage(DispositiviQuadroOttico, new ControlBinding(DispositiviQuadroOttico.RefreshView));
            pages[index++] = CreatePage(DatiPerEsportazione, new ControlBinding(DatiPerEsportazione.RefreshDividers));
            pages[index++] = CreatePage(IntroduzioneControllo, new ControlBinding(IntroduzioneControllo.RefreshView));
            pages[index++] = CreatePage(TipoImpianto, new ControlBinding(TipoImpianto.InitializePage));
            pages[index++] = CreatePage(DistribuzioneSonore, new ControlBinding(DistribuzioneSonore.RefreshBindings));
            pages[index++] = CreatePage(ParametriGeneraliRete, new ControlBinding(ParametriGeneraliRete.RefreshCableSelectors));
            pages[index++] = CreatePage(PercorsiConnessioni, new ControlBinding(PercorsiConnessioni.InitializePage));
            pages[index++] = CreatePage(ConfigurazioneSegnaliAllarme, new ControlBinding(ConfigurazioneSegnaliAllarme.RefreshView));
            if (Document != null)
            {
                if (!Document.Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS)
                {
                    pages[index++] = CreatePage(ConfigurazioneRilevatori, new ControlBinding(ConfigurazioneRilevatori.LoadStep));
                }
            }
            pages[index++] = CreatePage(Origine, new ControlBinding(Origine.LoadSockets));
            // PageGroups is cleared first, so each rebuild leaves exactly one group, which is also
            // made the active sequence.
            PageGroups.Add(pages);
            ActivePages = pages;
        }

        private PageEntry CreatePage(UserControl control, ControlBinding refresh)
        {
            return new PageEntry { Ctrl = control, Refresh = refresh };
        }

        private void OnIntroduzioneChanged(object sender, ChangedEventArgs e)
        {
            BuildPages();
        }
    }
}
