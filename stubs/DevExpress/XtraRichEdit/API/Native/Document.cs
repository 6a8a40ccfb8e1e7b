// Stand-in for DevExpress (DevExpress.XtraRichEdit.API.Native): the document of a RichEditControl,
// with the default character properties (applied as the control's font) and the sections' margins
// (held only: a RichTextBox has no pages). Only what the callers use is here.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class SectionMargins
    {
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
        public float Left { get; set; }
    }

    public class Section
    {
        public SectionMargins Margins { get; } = new SectionMargins();
    }

    /// <summary>The font new text takes; setting a part changes the control's font.</summary>
    public class CharacterProperties
    {
        private readonly RichEditControl owner;
        internal CharacterProperties(RichEditControl owner) { this.owner = owner; }
        public string FontName
        {
            get => owner.Font.Name;
            set => owner.Font = new Font(value, owner.Font.Size, owner.Font.Style);
        }
        public float? FontSize
        {
            get => owner.Font.SizeInPoints;
            set { if (value > 0) owner.Font = new Font(owner.Font.FontFamily, value.Value, owner.Font.Style); }
        }
    }

    public class Document
    {
        internal Document(RichEditControl owner)
        {
            DefaultCharacterProperties = new CharacterProperties(owner);
            Sections = new List<Section> { new Section() };
        }
        public CharacterProperties DefaultCharacterProperties { get; }
        public IList<Section> Sections { get; }
    }
}
