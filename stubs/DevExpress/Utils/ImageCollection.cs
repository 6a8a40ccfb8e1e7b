// Stands in for DevExpress (DevExpress.Utils.ImageCollection, its resource streamer, ToolTipController): a list of
// images, and a tooltip holder over the Windows Forms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Application, Error, Exclamation, Hand, Information, Question, Warning, WindLogo, Asterisk }
    public enum ToolTipType { Default, Standard, SuperTip }

    // The images of an ImageCollection as a designer resource stores them: a .resx entry of this type holds
    // bytes (each image as a 4-byte length and its PNG data; no bytes, no images).
    [Serializable, TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (!(value is byte[] bytes)) return base.ConvertFrom(context, culture, value);
            var streamer = new ImageCollectionStreamer();
            for (int at = 0; at + 4 <= bytes.Length;)
            {
                int length = BitConverter.ToInt32(bytes, at);
                at += 4;
                using (var ms = new System.IO.MemoryStream(bytes, at, length)) streamer.Images.Add(new Bitmap(Image.FromStream(ms)));
                at += length;
            }
            return streamer;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public List<Image> Images { get; } = new List<Image>();
        public Size ImageSize { get; set; } = new Size(16, 16);

        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(); s.Images.AddRange(Images); return s; }
            set { Images.Clear(); if (value != null) Images.AddRange(value.Images); }
        }

        public void AddImage(Image image) => Images.Add(image);
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A key combination, as an editor button or a bar item takes it.
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public override string ToString() => Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key);
    }

    /// <summary>
    /// Holds no settings and affects no tooltip, unlike DevExpress, where its DefaultController
    /// sets the tooltips of the form's controls.
    /// </summary>
    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) { container?.Add(this); }
    }

    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Appearance, AppearanceTitle and ToolTipType are only held; tooltips show as plain
        /// Windows Forms ones, unlike DevExpress, which draws them with these settings.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public ToolTipType ToolTipType { get; set; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public void SetToolTip(Control control, string text) => tip.SetToolTip(control, text);
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}
