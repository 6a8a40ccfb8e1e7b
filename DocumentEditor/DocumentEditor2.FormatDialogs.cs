/*
 * Dialog-driven editing for the Editor control: inserting a picture, page margins, tab stops,
 * paragraph borders, paragraph background colour and paragraph spacing. Each dialog method reads
 * the current settings from Editor and loads them into a panel exposed by a modal form. Values are
 * written back through Editor setters only when the form's DialogResult, cast to int, equals a
 * value from EmbeddedDataReader. Almost every selector, flag, unit factor and comparison value is
 * read from EmbeddedDataReader at a fixed offset, so behaviour depends on that data and each
 * offset must match what is stored there. The methods share no state except Editor, and each form
 * is disposed by its using block.
 */
using App.Documents;
using System;
using System.Windows.Forms;
using SubSystems.TE;

namespace DocumentEditor
{
    public partial class DocumentEditor2 : UserControl
    {

        /// <summary>
        /// Takes no input and opens no form of its own; all three arguments come from
        /// EmbeddedDataReader, two of them turned into bools by comparing with zero.
        /// </summary>
        private void InsertPicture()
        {
            int rc;

            rc = Editor.TerInsertPictureFile(null, (EmbeddedDataReader.ReadInt32(4332) != 0), EmbeddedDataReader.ReadInt32(4336), (EmbeddedDataReader.ReadInt32(4340) != 0));
        }

        /// <summary>
        /// Reads the six margin values in one TerGetMarginEx call, hands them to the form's panel,
        /// and on the accepted result writes all six back in one TerSetMarginEx call.
        /// </summary>
        private void EditPageMargins()
        {
            using (PageMarginsForm f = new PageMarginsForm())
            {
                int SinistraMM = EmbeddedDataReader.ReadInt32(4344);
                int DestraMM = EmbeddedDataReader.ReadInt32(4348);
                int SuperioreMM = EmbeddedDataReader.ReadInt32(4352);
                int InferioreMM = EmbeddedDataReader.ReadInt32(4356);
                int IntestazioneMM = EmbeddedDataReader.ReadInt32(4360);
                int PieMM = EmbeddedDataReader.ReadInt32(4364);
                // TerGetMarginEx fills all six values through out parameters, so the panel is
                // initialised from what Editor reports.
                int rc = Editor.TerGetMarginEx(EmbeddedDataReader.ReadInt32(4368), out SinistraMM, out DestraMM, out SuperioreMM, out InferioreMM, out IntestazioneMM, out PieMM);

                PageSetupPanel ci = f.CtrlImpostaPagina;
                ci.Init(SinistraMM, DestraMM, SuperioreMM, InferioreMM, IntestazioneMM, PieMM);
                // Any other dialog result leaves the margins untouched, and the using block still
                // disposes the form.
                if ((int)f.ShowDialog() == EmbeddedDataReader.ReadInt32(4372))
                {
                    // The panel's distances are cast to int, which drops any fractional part, e.g.
                    // 12.7 becomes 12.
                    SinistraMM = (int)ci.DistanzaSinistra;
                    DestraMM = (int)ci.DistanzaDestra;
                    SuperioreMM = (int)ci.DistanzaSuperiore;
                    InferioreMM = (int)ci.DistanzaInferiore;
                    IntestazioneMM = (int)ci.DistanzaIntestazione;
                    PieMM = (int)ci.DistanzaPie;
                    // InteraSezione only chooses which first argument and which trailing flag are
                    // passed; the six margin values are the same in both calls.
                    if (ci.InteraSezione)
                        Editor.TerSetMarginEx(EmbeddedDataReader.ReadInt32(4376), SinistraMM, DestraMM, SuperioreMM, InferioreMM, IntestazioneMM, PieMM, (EmbeddedDataReader.ReadInt32(4380) != 0));
                    else
                        Editor.TerSetMarginEx(EmbeddedDataReader.ReadInt32(4384), SinistraMM, DestraMM, SuperioreMM, InferioreMM, IntestazioneMM, PieMM, (EmbeddedDataReader.ReadInt32(4388) != 0));
                }
            }
        }

        /// <summary>
        /// Fills the dialog with every tab stop Editor reports, then applies at most one new tab
        /// stop chosen in the dialog.
        /// </summary>
        private void EditTabStops()
        {
            using (TabStopsDialog f = new TabStopsDialog())
            {
                int Posizione = EmbeddedDataReader.ReadInt32(4392);
                int Tipo = EmbeddedDataReader.ReadInt32(4396);
                int Simbolo = EmbeddedDataReader.ReadInt32(4400);
                double PosCm = EmbeddedDataReader.ReadDouble(4404);
                // The return value of this first call is used as the tab-stop count, which is the
                // loop bound below; the out values it returns are replaced inside the loop.
                int rc = Editor.TerGetTabStop(EmbeddedDataReader.ReadInt32(4412), EmbeddedDataReader.ReadInt32(4416), out Posizione, out Tipo, out Simbolo);
                TabStopEditor ci = f.CtrlGestioneTab;
                ci.Init();
                // Walks indexes from the stored start value up to, but not including, rc, using
                // the stored step; if rc is not above the start, the panel stays empty after Init.
                for (int npos = EmbeddedDataReader.ReadInt32(4420); npos < rc; npos += EmbeddedDataReader.ReadInt32(4444))
                {
                    // Queries the tab stop at index npos; the returned count is not used here.
                    int recs = Editor.TerGetTabStop(EmbeddedDataReader.ReadInt32(4424), npos, out Posizione, out Tipo, out Simbolo);
                    // Posizione is divided by a double, so the arithmetic is done in floating
                    // point and no integer truncation happens before the second factor is applied.
                    PosCm = Posizione / EmbeddedDataReader.ReadDouble(4428) * EmbeddedDataReader.ReadDouble(4436);
                    ci.AddTabStop(PosCm, Tipo, Simbolo);
                }
                // Nothing is written unless the dialog returns the expected result.
                if ((int)f.ShowDialog() == EmbeddedDataReader.ReadInt32(4448))
                {
                    // SimboloTab is compared with four stored values in turn; the first match
                    // issues one TerSetTab call with that branch's byte and flag. If none match,
                    // no tab is set.
                    if (ci.SimboloTab == EmbeddedDataReader.ReadInt32(4452))
                    {
                        // Convert.ToByte throws OverflowException if the stored int is outside 0
                        // to 255.
                        bool okirc = Editor.TerSetTab(ci.TipoTab, ci.PosizioneTab, System.Convert.ToByte(EmbeddedDataReader.ReadInt32(4456)), (EmbeddedDataReader.ReadInt32(4460) != 0));
                    }
                    else if (ci.SimboloTab == EmbeddedDataReader.ReadInt32(4464))
                    {
                        bool okirc = Editor.TerSetTab(ci.TipoTab, ci.PosizioneTab, System.Convert.ToByte(EmbeddedDataReader.ReadInt32(4468)), (EmbeddedDataReader.ReadInt32(4472) != 0));
                    }
                    else if (ci.SimboloTab == EmbeddedDataReader.ReadInt32(4476))
                        Editor.TerSetTab(ci.TipoTab, ci.PosizioneTab, System.Convert.ToByte(EmbeddedDataReader.ReadInt32(4480)), (EmbeddedDataReader.ReadInt32(4484) != 0));
                    else if (ci.SimboloTab == EmbeddedDataReader.ReadInt32(4488))
                    {
                        bool okirc = Editor.TerSetTab(ci.TipoTab, ci.PosizioneTab, System.Convert.ToByte(EmbeddedDataReader.ReadInt32(4492)), (EmbeddedDataReader.ReadInt32(4496) != 0));
                    }
                }
            }
        }

        /// <summary>
        /// Collects the paragraph's border and shading state from three Editor queries, shows the
        /// border form, and on acceptance reapplies every border option plus shading and border
        /// colour.
        /// </summary>
        private void EditParagraphFormat()
        {
            int Tipo = EmbeddedDataReader.ReadInt32(4500);
            int Posizione = EmbeddedDataReader.ReadInt32(4504);
            int Size = EmbeddedDataReader.ReadInt32(4508);
            int Colore = EmbeddedDataReader.ReadInt32(4512);
            int bTop = EmbeddedDataReader.ReadInt32(4516);
            int bLeft = EmbeddedDataReader.ReadInt32(4520);
            int bBottom = EmbeddedDataReader.ReadInt32(4524);
            int bRight = EmbeddedDataReader.ReadInt32(4528);
            int bBetween = EmbeddedDataReader.ReadInt32(4532);
            int bBox = EmbeddedDataReader.ReadInt32(4536);
            int Preset = EmbeddedDataReader.ReadInt32(4540);
            int bSpacing = EmbeddedDataReader.ReadInt32(4544);
            int Distance = EmbeddedDataReader.ReadInt32(4548);
            int LineWeight = EmbeddedDataReader.ReadInt32(4552);
            int LineType = EmbeddedDataReader.ReadInt32(4556);
            int FrameWeight = EmbeddedDataReader.ReadInt32(4560);
            int LineInnerWidth = EmbeddedDataReader.ReadInt32(4564);
            int LineOuterWidth = EmbeddedDataReader.ReadInt32(4568);
            int LineGap = EmbeddedDataReader.ReadInt32(4572);
            int Shading = EmbeddedDataReader.ReadInt32(4576);
            System.Drawing.Color ColoreSfondo = System.Drawing.Color.White;
            // Must run first, because the Tipo it returns is negated and passed as the first
            // argument to both queries below.
            Editor.TerGetLineInfo(EmbeddedDataReader.ReadInt32(4580), out Tipo, out Posizione, out Size, out Colore, out bTop, out bLeft, out bBottom, out bRight);
            // Only LineType and Shading from this call reach the form; the other out values are
            // filled but not passed on.
            Editor.TerGetParaInfo(-Tipo, out bBetween, out bBox, out Preset, out bSpacing, out Distance, out LineWeight, out LineType, out FrameWeight, out LineInnerWidth, out LineOuterWidth, out LineGap, out Shading);
            // Supplies the background colour that SetBorder shows alongside the border settings.
            Editor.TerGetParaParam(-Tipo, (EmbeddedDataReader.ReadInt32(4584) != 0), EmbeddedDataReader.ReadInt32(4588), out ColoreSfondo);

            using (ParagraphBorderForm f = new ParagraphBorderForm())
            {
                // LineType is divided by a stored int with integer division, so any remainder is
                // discarded, e.g. 7 / 2 gives 3.
                f.SetBorder(LineType / EmbeddedDataReader.ReadInt32(4592), Shading, ColoreSfondo);
                if ((int)f.ShowDialog() == EmbeddedDataReader.ReadInt32(4596))
                {
                    // Every flag below leads to exactly one SetTerParaFmt call whether it is set
                    // or cleared, so seven calls are made in a fixed order and each option is
                    // explicitly turned on or off.
                    ParagraphBorderControl Ctrl = f.CtrlBordiParagrafo;
                    if (Ctrl.BordoSinistro)
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4600), (EmbeddedDataReader.ReadInt32(4604) != 0), (EmbeddedDataReader.ReadInt32(4608) != 0));
                    else
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4612), (EmbeddedDataReader.ReadInt32(4616) != 0), (EmbeddedDataReader.ReadInt32(4620) != 0));
                    if (Ctrl.BordoDestro)
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4624), (EmbeddedDataReader.ReadInt32(4628) != 0), (EmbeddedDataReader.ReadInt32(4632) != 0));
                    else
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4636), (EmbeddedDataReader.ReadInt32(4640) != 0), (EmbeddedDataReader.ReadInt32(4644) != 0));

                    if (Ctrl.BordoSuperiore)
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4648), (EmbeddedDataReader.ReadInt32(4652) != 0), (EmbeddedDataReader.ReadInt32(4656) != 0));
                    else
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4660), (EmbeddedDataReader.ReadInt32(4664) != 0), (EmbeddedDataReader.ReadInt32(4668) != 0));
                    if (Ctrl.BordoInferiore)
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4672), (EmbeddedDataReader.ReadInt32(4676) != 0), (EmbeddedDataReader.ReadInt32(4680) != 0));
                    else
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4684), (EmbeddedDataReader.ReadInt32(4688) != 0), (EmbeddedDataReader.ReadInt32(4692) != 0));

                    // The between-paragraphs, double and thick flags follow the same on-or-off
                    // pattern as the four sides.
                    if (Ctrl.BordoTraParagrafi)
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4696), (EmbeddedDataReader.ReadInt32(4700) != 0), (EmbeddedDataReader.ReadInt32(4704) != 0));
                    else
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4708), (EmbeddedDataReader.ReadInt32(4712) != 0), (EmbeddedDataReader.ReadInt32(4716) != 0));
                    if (Ctrl.BordoDoppio)
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4720), (EmbeddedDataReader.ReadInt32(4724) != 0), (EmbeddedDataReader.ReadInt32(4728) != 0));
                    else
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4732), (EmbeddedDataReader.ReadInt32(4736) != 0), (EmbeddedDataReader.ReadInt32(4740) != 0));
                    if (Ctrl.BordoSpesso)
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4744), (EmbeddedDataReader.ReadInt32(4748) != 0), (EmbeddedDataReader.ReadInt32(4752) != 0));
                    else
                        Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(4756), (EmbeddedDataReader.ReadInt32(4760) != 0), (EmbeddedDataReader.ReadInt32(4764) != 0));
                    // The percentage is scaled by a stored double and then truncated by the int
                    // cast, e.g. 0.375 × 100.0 gives 37.5, which is passed as 37.
                    double Perc = Ctrl.PercentualeSfondo * EmbeddedDataReader.ReadDouble(4768);
                    Editor.TerSetParaShading((int)Perc, (EmbeddedDataReader.ReadInt32(4776) != 0));
                    // The border colour is applied after all seven format calls and the shading
                    // call.
                    Editor.TerSetParaBorderColor(Ctrl.ColoreBordo, (EmbeddedDataReader.ReadInt32(4780) != 0));
                }
            }
        }

        /// <summary>
        /// Reads the paragraph's current background colour, lets the user pick a new one, and
        /// applies it on acceptance.
        /// </summary>
        private void EditParagraphShading()
        {
            int Posizione = EmbeddedDataReader.ReadInt32(4784);
            int Tipo = EmbeddedDataReader.ReadInt32(4788);
            int Size = EmbeddedDataReader.ReadInt32(4792);
            int Colore = EmbeddedDataReader.ReadInt32(4796);
            int bTop = EmbeddedDataReader.ReadInt32(4800);
            int bLeft = EmbeddedDataReader.ReadInt32(4804);
            int bBottom = EmbeddedDataReader.ReadInt32(4808);
            int bRight = EmbeddedDataReader.ReadInt32(4812);
            System.Drawing.Color ColoreSfondo = System.Drawing.Color.White;
            // Tipo from this call is negated and used as the first argument of TerGetParaParam, so
            // the two calls must stay in this order.
            Editor.TerGetLineInfo(EmbeddedDataReader.ReadInt32(4816), out Tipo, out Posizione, out Size, out Colore, out bTop, out bLeft, out bBottom, out bRight);
            Editor.TerGetParaParam(-Tipo, (EmbeddedDataReader.ReadInt32(4820) != 0), EmbeddedDataReader.ReadInt32(4824), out ColoreSfondo);
            using (ParagraphShadingForm f = new ParagraphShadingForm())
            {
                ParagraphShadingPanel ci = f.CtrlColoreSfondoParagrafo;
                // The panel starts from the colour Editor reports, not from the White placeholder.
                ci.Init(ColoreSfondo);
                if ((int)f.ShowDialog() == EmbeddedDataReader.ReadInt32(4828))
                {
                    // ci.Color is the only value taken from the dialog; both flags come from
                    // stored data.
                    Editor.TerSetParaBkColor((EmbeddedDataReader.ReadInt32(4832) != 0), ci.Color, (EmbeddedDataReader.ReadInt32(4836) != 0));
                }
            }
        }

        /// <summary>
        /// Maps Editor's spacing values onto the panel's line-spacing kinds and maps them back on
        /// acceptance, reversing the sign change applied when reading.
        /// </summary>
        private void EditParagraphSpacing()
        {
            using (ParagraphSpacingForm f = new ParagraphSpacingForm())
            {
                int Tipo = EmbeddedDataReader.ReadInt32(4840);
                int Posizione = EmbeddedDataReader.ReadInt32(4844);
                int Size = EmbeddedDataReader.ReadInt32(4848);
                int Colore = EmbeddedDataReader.ReadInt32(4852);
                int bTop = EmbeddedDataReader.ReadInt32(4856);
                int bLeft = EmbeddedDataReader.ReadInt32(4860);
                int bBottom = EmbeddedDataReader.ReadInt32(4864);
                int bRight = EmbeddedDataReader.ReadInt32(4868);
                int Chiudi = EmbeddedDataReader.ReadInt32(4872);
                int Tonde = EmbeddedDataReader.ReadInt32(4876);
                int Multi = EmbeddedDataReader.ReadInt32(4880);
                int WordWrap = EmbeddedDataReader.ReadInt32(4884);
                int ReadingOrder = EmbeddedDataReader.ReadInt32(4888);
                int Alignment = EmbeddedDataReader.ReadInt32(4892);
                int BaseAlignment = EmbeddedDataReader.ReadInt32(4896);
                int OutLineLevel = EmbeddedDataReader.ReadInt32(4900);
                int SpaceBefore = EmbeddedDataReader.ReadInt32(4904);
                int SpaceAfter = EmbeddedDataReader.ReadInt32(4908);
                int SpaceBetweenLines = EmbeddedDataReader.ReadInt32(4912);
                int Type = EmbeddedDataReader.ReadInt32(4916);
                int Flags = EmbeddedDataReader.ReadInt32(4920);
                int LineSpacingMultiplier = EmbeddedDataReader.ReadInt32(4924);
                System.Drawing.Color LastUsedColor = System.Drawing.Color.White;
                // As in the other paragraph dialogs, the negated Tipo from this call selects the
                // paragraph for the next query.
                Editor.TerGetLineInfo(EmbeddedDataReader.ReadInt32(4928), out Tipo, out Posizione, out Size, out Colore, out bTop, out bLeft, out bBottom, out bRight);
                // Of the many out values, only SpaceBefore, SpaceAfter, SpaceBetweenLines and
                // LineSpacingMultiplier are used below.
                bool ok = Editor.TerGetParaInfo4(-Tipo, (EmbeddedDataReader.ReadInt32(4932) != 0), out Chiudi, out Tonde, out Multi, out WordWrap, out ReadingOrder, out Alignment, out BaseAlignment, out OutLineLevel,
                                                                out SpaceBefore, out SpaceAfter, out SpaceBetweenLines, out Type, out Flags, out LastUsedColor, out LineSpacingMultiplier);

                SpacingControl ci = f.CtrlSpaziaturaParagrafo;
                // When SpaceBetweenLines equals the stored value, the kind is chosen from
                // LineSpacingMultiplier. Otherwise its sign against two stored thresholds picks a
                // fixed-spacing kind. If no test matches, TipoInterlinea keeps whatever value the
                // control already holds.
                if (SpaceBetweenLines == EmbeddedDataReader.ReadInt32(4936))
                {
                    // Three specific multipliers each map to their own kind and keep the
                    // multiplier as a percentage; any other multiplier falls through to the
                    // multiple-lines kind.
                    if (LineSpacingMultiplier == EmbeddedDataReader.ReadInt32(4940))
                    {
                        ci.TipoInterlinea = (SpacingControl.LineSpacingKind)EmbeddedDataReader.ReadInt32(4944);
                        ci.SpazioTraLineePercentuale = LineSpacingMultiplier;
                    }
                    else if (LineSpacingMultiplier == EmbeddedDataReader.ReadInt32(4948))
                    {
                        ci.TipoInterlinea = (SpacingControl.LineSpacingKind)EmbeddedDataReader.ReadInt32(4952);
                        ci.SpazioTraLineePercentuale = LineSpacingMultiplier;
                    }
                    else if (LineSpacingMultiplier == EmbeddedDataReader.ReadInt32(4956))
                    {
                        ci.TipoInterlinea = (SpacingControl.LineSpacingKind)EmbeddedDataReader.ReadInt32(4960);
                        ci.SpazioTraLineePercentuale = LineSpacingMultiplier;
                    }
                    else
                    {
                        ci.TipoInterlinea = (SpacingControl.LineSpacingKind)EmbeddedDataReader.ReadInt32(4964);
                        // Integer division: a multiplier of 250 divided by 100 gives NMulti 2,
                        // losing the half.
                        ci.NMulti = LineSpacingMultiplier / EmbeddedDataReader.ReadInt32(4968);
                    }
                }
                else if (SpaceBetweenLines > EmbeddedDataReader.ReadInt32(4972))
                {
                    ci.TipoInterlinea = (SpacingControl.LineSpacingKind)EmbeddedDataReader.ReadInt32(4976);
                    ci.SpazioTraLinee = SpaceBetweenLines;
                }
                else if (SpaceBetweenLines < EmbeddedDataReader.ReadInt32(4980))
                {
                    ci.TipoInterlinea = (SpacingControl.LineSpacingKind)EmbeddedDataReader.ReadInt32(4984);
                    // Negative spacing is shown in the panel as its positive magnitude; the write
                    // path restores the minus sign for the matching kind.
                    ci.SpazioTraLinee = -SpaceBetweenLines;
                }
                // Space before and after are loaded regardless of which line-spacing branch was
                // taken.
                ci.SpazioPrima = SpaceBefore;
                ci.SpazioDopo = SpaceAfter;
                // Only an accepted dialog writes spacing back; each branch makes at most one
                // TerSetParaSpacing2 call.
                if ((int)f.ShowDialog() == EmbeddedDataReader.ReadInt32(4988))
                {
                    int SpaziaturaPrima = ci.SpazioPrima;
                    int SpaziaturaDopo = ci.SpazioDopo;
                    int SpaziaturaTraLinee = EmbeddedDataReader.ReadInt32(4992);
                    int Multiplo = EmbeddedDataReader.ReadInt32(4996);
                    // For percentage-based spacing, the fixed spacing argument keeps its stored
                    // default and only the multiplier comes from the panel.
                    if (ci.IsLine)
                    {
                        Multiplo = ci.SpazioTraLineePercentuale;
                        Editor.TerSetParaSpacing2(SpaziaturaPrima, SpaziaturaDopo, SpaziaturaTraLinee, Multiplo,
                                                            (EmbeddedDataReader.ReadInt32(5000) != 0));
                    }
                    else if (ci.IsMultiLine)
                    {
                        // NMulti is scaled by a stored double and truncated by the cast, e.g. 1.5
                        // × 100.0 gives 150.
                        double xmul = ci.NMulti * EmbeddedDataReader.ReadDouble(5004);
                        Multiplo = (int)xmul;
                        Editor.TerSetParaSpacing2(SpaziaturaPrima, SpaziaturaDopo, SpaziaturaTraLinee, Multiplo,
                                                            (EmbeddedDataReader.ReadInt32(5012) != 0));
                    }
                    else
                    {
                        // For fixed spacing the distance comes from the panel, cast to int, and
                        // the multiplier is reset to a stored value.
                        SpaziaturaTraLinee = (int)ci.SpazioTraLinee;
                        Multiplo = EmbeddedDataReader.ReadInt32(5016);
                        // Two kinds are recognised here; if TipoInterlinea matches neither, no
                        // spacing is written, even though the dialog was accepted.
                        if ((int)ci.TipoInterlinea == EmbeddedDataReader.ReadInt32(5020))
                        {
                            // The distance is negated, mirroring how a negative SpaceBetweenLines
                            // was shown as positive when the dialog was filled.
                            Editor.TerSetParaSpacing2(SpaziaturaPrima, SpaziaturaDopo, -SpaziaturaTraLinee, Multiplo,
                                                            (EmbeddedDataReader.ReadInt32(5024) != 0));
                        }
                        else if ((int)ci.TipoInterlinea == EmbeddedDataReader.ReadInt32(5028))
                            Editor.TerSetParaSpacing2(SpaziaturaPrima, SpaziaturaDopo, SpaziaturaTraLinee, Multiplo,
                                                            (EmbeddedDataReader.ReadInt32(5032) != 0));
                    }
                }
            }
        }

    }
}
