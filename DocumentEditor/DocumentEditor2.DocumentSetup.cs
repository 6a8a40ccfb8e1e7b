/*
 * Prepares the editor held in Editor: it picks a paper size from the default printer settings,
 * applies margins from shared settings, then defines nine named styles one after another. Each
 * style block looks up the style's id to set a character-style flag and calls TerEditStyle. It
 * then issues formatting calls such as font, point size, colour and paragraph format, and calls
 * TerEditStyle again with the same name. Style names and font names come from StringPool, and some
 * blocks read every numeric argument from EmbeddedDataReader. All blocks share the sStyleName and
 * bStyleIsChar locals, so each block must reassign both before its first TerEditStyle call.
 */
using App.Documents;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;

using DevExpress.XtraEditors;

using DevExpress.Utils;

using SubSystems;
using SubSystems.TE;

namespace DocumentEditor
{
    public partial class DocumentEditor2 : UserControl
    {
        /// <summary>
        /// Takes no input and returns nothing, and acts only through Editor, so Editor must be
        /// usable before this runs. The blocks run in a fixed order, and each style's formatting
        /// calls must stay between that block's two TerEditStyle calls.
        /// </summary>
        public void ConfigureDocument()
        {
            // A new PrintDocument is created for the lookup, so the sizes listed are those of its
            // printer settings at the moment of the call.
            foreach (PaperSize ps in new PrintDocument().PrinterSettings.PaperSizes)
            {
                // Only the first size whose Kind is Custom is passed to TerSetPaper, and the loop
                // stops there. If no listed size is Custom, this method does not change the paper.
                if (ps.Kind == PaperKind.Custom)
                {
                    bool bSetPaper = Editor.TerSetPaper(ps, (true), (EmbeddedDataReader.ReadInt32(3180) != 0));
                    break;
                }
            }
           
            PageSettings margin = MarkupFormatter.Settings;
            // The four margins and the header and footer offsets come from MarkupFormatter.Settings, so
            // changing those settings changes every document configured here.
            bool bSetMargin = Editor.TerSetMarginEx(EmbeddedDataReader.ReadInt32(3184), margin.LeftMargin,
                margin.RightMargin, margin.TopMargin, margin.BottomMargin,
                margin.HeaderOffset, margin.FooterOffset, (true));
                       
            //TER Edit Style
            string sStyleName = StringPool.GetString(5937);
            // The flag is true only when TerGetStyleId returns exactly 1; any other returned id
            // gives false.
            bool bStyleIsChar = Editor.TerGetStyleId(sStyleName) == 1;
            
            // The font, size and paragraph calls below sit between this call and an identical
            // TerEditStyle call at the end of the block. A formatting call moved outside that pair
            // is no longer between this style's two calls.
            Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);
            //set font seria
            Editor.SetTerFont(StringPool.GetString(5950), (true));           
            //set font size
            Editor.SetTerPointSize(11, (true));          
            //set Paragarapy Format
            bool bSetParaFmt = Editor.SetTerParaFmt(0, (true), (false));

            // Repeats the opening call with identical arguments. The next block starts only after
            // this call returns.
            int r = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);
            
            //TER Edit Style
            sStyleName = StringPool.GetString(5981);
            // sStyleName and bStyleIsChar still hold the first style's values until they are
            // overwritten here, before the second style's TerEditStyle call.
            bStyleIsChar = Editor.TerGetStyleId(sStyleName) == 1;
            
             r = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);
            //set font seria
             bool sft = Editor.SetTerFont(StringPool.GetString(5996), (true));
            //set font size
             bool stsp = Editor.SetTerPointSize(10, (true));
            //set Paragarapy Format
             bool stprf = Editor.SetTerParaFmt(0, (true), (false));

             r = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                 (short)Tern.StyleOwner.OWNED_BY_USER, false);

            //TER Edit Style
            sStyleName = StringPool.GetString(6009);
            // Unlike the first two blocks, the id is compared with a value read from
            // EmbeddedDataReader rather than 1. The opening TerEditStyle arguments also come from
            // that reader.
            bStyleIsChar = Editor.TerGetStyleId(sStyleName) == EmbeddedDataReader.ReadInt32(3296);

            r = Editor.TerEditStyle(EmbeddedDataReader.ReadInt32(3300) != 0, sStyleName, bStyleIsChar,
                EmbeddedDataReader.ReadInt32(3304), EmbeddedDataReader.ReadInt32(3308) != 0);
                        
             // The three-argument FromArgb always gives an opaque colour, so 0x00, 0x00, 0x00 is
             // black with alpha 255.
             Editor.TerSetParaBkColor(true, Color.FromArgb(0x00, 0x00, 0x00), true);

             // Sets Color.White with SetTerColor right after the black paragraph background,
             // inside the same style block.
             Editor.SetTerColor(Color.White, true);
            //set font seria
            sft = Editor.SetTerFont(StringPool.GetString(5996), (true));

            //set character style
            bool sstytr = Editor.SetTerCharStyle(1, true, true);

            //set font size
            Editor.SetTerPointSize(11, (true));

            //set Paragarapy Format
            stprf = Editor.SetTerParaFmt(0, (true), (false));
        

            // Spacing is set after the paragraph format call and before the closing TerEditStyle,
            // so it falls inside this style's pair.
            Editor.TerSetParaSpacing(0, 1, 2, (true));

            r = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);


            //TER Edit Style
            sStyleName = StringPool.GetString(6028);
            // The fourth style takes every numeric and flag argument from EmbeddedDataReader,
            // including the point size, spacing and colour components. Each flag is true when the
            // value read is nonzero.
            bStyleIsChar = Editor.TerGetStyleId(sStyleName) == EmbeddedDataReader.ReadInt32(3400);

            r = Editor.TerEditStyle(EmbeddedDataReader.ReadInt32(3404) != 0, sStyleName, bStyleIsChar,
                EmbeddedDataReader.ReadInt32(3408), EmbeddedDataReader.ReadInt32(3412) != 0);

            //set font seria
            sft = Editor.SetTerFont(StringPool.GetString(5996), EmbeddedDataReader.ReadInt32(3416) != 0);

            //set font size
            stsp = Editor.SetTerPointSize(EmbeddedDataReader.ReadInt32(3420), EmbeddedDataReader.ReadInt32(3424) != 0);

            Editor.SetTerColor(Color.White, EmbeddedDataReader.ReadInt32(3428) != 0);

            //set character style
            sstytr = Editor.SetTerCharStyle(EmbeddedDataReader.ReadInt32(3432),
                EmbeddedDataReader.ReadInt32(3436) != 0, EmbeddedDataReader.ReadInt32(3440) != 0);

            //set Paragarapy Format
            stprf = Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(3444),
                EmbeddedDataReader.ReadInt32(3448) != 0, EmbeddedDataReader.ReadInt32(3452) != 0);

            Editor.TerSetParaSpacing(EmbeddedDataReader.ReadInt32(3456), EmbeddedDataReader.ReadInt32(3460),
                EmbeddedDataReader.ReadInt32(3464), EmbeddedDataReader.ReadInt32(3468) != 0);

            // The three colour components are read separately. The three-argument Color.FromArgb
            // throws ArgumentException if any of them is outside 0 to 255, and that would end the
            // method before the remaining styles are defined.
            Editor.TerSetParaBkColor(EmbeddedDataReader.ReadInt32(3472) != 0,
                Color.FromArgb(EmbeddedDataReader.ReadInt32(3476), EmbeddedDataReader.ReadInt32(3480), EmbeddedDataReader.ReadInt32(3484)),
                EmbeddedDataReader.ReadInt32(3488) != 0);

            // The closing call also reads its flags and owner value from the reader, so they can
            // differ from the opening call at 109.
            r = Editor.TerEditStyle(EmbeddedDataReader.ReadInt32(3492) != 0, sStyleName, bStyleIsChar,
                EmbeddedDataReader.ReadInt32(3496), EmbeddedDataReader.ReadInt32(3500) != 0);


            //TER Edit Style
            sStyleName = StringPool.GetString(6047);
            bStyleIsChar = Editor.TerGetStyleId(sStyleName) == 1;

            r = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);

            //set font seria
            sft = Editor.SetTerFont(StringPool.GetString(5996), (true));

            //set font size
            stsp = Editor.SetTerPointSize(11, (true));

            // Uses the same spacing arguments as the third style, but here the spacing call comes
            // before the paragraph format call.
            Editor.TerSetParaSpacing(0, 1, 2, (true));
            
            // Sets a black border colour, opaque as with the background at 83. This is the only
            // block that sets a border colour.
            Editor.TerSetParaBorderColor(Color.FromArgb(0x00, 0x00, 0x00), (true));

            //set Paragarapy Format
            stprf = Editor.SetTerParaFmt(0, (true), (false));
          
            r = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);
            
                       
            //TER Edit Style
            sStyleName = StringPool.GetString(6066);
            bStyleIsChar = Editor.TerGetStyleId(sStyleName) == 1;
            // The sixth and seventh styles make the same font, size, character style and paragraph
            // calls with the same arguments and differ only in the style name.
            int R = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);

            //set font seria
            sft = Editor.SetTerFont(StringPool.GetString(5996), (true));

            //set font size
            stsp = Editor.SetTerPointSize(11, (true));

            //set character style
            sstytr = Editor.SetTerCharStyle(1, true, true);

            //set Paragarapy Format
            stprf = Editor.SetTerParaFmt(0, (true), (false));
           

            R = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);
            
            
            //TER Edit Style
            sStyleName = StringPool.GetString(6077);
            bStyleIsChar = Editor.TerGetStyleId(sStyleName) == 1;

            r = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);

            //set font seria
            sft = Editor.SetTerFont(StringPool.GetString(5996), (true));

            //set font size
            stsp = Editor.SetTerPointSize(11, (true));

            //set character style
            sstytr = Editor.SetTerCharStyle(1, true, true);

            //set Paragarapy Format
            stprf = Editor.SetTerParaFmt(0, (true), (false));
                       
            R = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);


            //TER Edit Style
            sStyleName = StringPool.GetString(6088);
            // The eighth style again takes the comparison value and every formatting argument from
            // EmbeddedDataReader. The result of its opening TerEditStyle call is not stored.
            bStyleIsChar = Editor.TerGetStyleId(sStyleName) == EmbeddedDataReader.ReadInt32(3716);

            Editor.TerEditStyle(EmbeddedDataReader.ReadInt32(3720) != 0, sStyleName, bStyleIsChar,
                EmbeddedDataReader.ReadInt32(3724), EmbeddedDataReader.ReadInt32(3728) != 0);

            //set font seria
            sft = Editor.SetTerFont(StringPool.GetString(5996), EmbeddedDataReader.ReadInt32(3732) != 0);

            //set font size
            Editor.SetTerPointSize(EmbeddedDataReader.ReadInt32(3736), EmbeddedDataReader.ReadInt32(3740) != 0);

            //set character style
            sstytr = Editor.SetTerCharStyle(EmbeddedDataReader.ReadInt32(3744),
                EmbeddedDataReader.ReadInt32(3748) != 0, EmbeddedDataReader.ReadInt32(3752) != 0);

            //set Paragarapy Format
            stprf = Editor.SetTerParaFmt(EmbeddedDataReader.ReadInt32(3756),
                EmbeddedDataReader.ReadInt32(3760) != 0, EmbeddedDataReader.ReadInt32(3764) != 0);

            R = Editor.TerEditStyle(EmbeddedDataReader.ReadInt32(3768) != 0, sStyleName, bStyleIsChar,
                EmbeddedDataReader.ReadInt32(3772), EmbeddedDataReader.ReadInt32(3776) != 0);
            
            
            //TER Edit Style
            sStyleName = StringPool.GetString(6099);
            // The last style uses the same StringPool font entry as the first style, 5950, rather
            // than the 5996 entry used by the styles in between.
            bStyleIsChar = Editor.TerGetStyleId(sStyleName) == 1;

            r = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);

            //set font seria
            sft = Editor.SetTerFont(StringPool.GetString(5950), (true));

            //set font size
            stsp = Editor.SetTerPointSize(11, (true));

            //set Paragarapy Format
            stprf = Editor.SetTerParaFmt(0, (true), (false));

            //set Paragarapy Indent
            Editor.TerSetParaIndent(0, 0, 0, true);

            //set tab stop
            Editor.TerSetTab(0, 0, (byte)Tern.TabAlign.LEFT, true);

            // Only this last block sets a paragraph indent and a tab stop before its closing call.
            // After this call the method returns without opening another style.
            R = Editor.TerEditStyle(true, sStyleName, bStyleIsChar,
                (short)Tern.StyleOwner.OWNED_BY_USER, false);   
        }   
      
    }

}
