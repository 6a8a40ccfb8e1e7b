namespace Installation
{
    using DevExpress.XtraEditors;

    public partial class DocumentTreeControl : XtraUserControl, ILabelProvider, IDocumentContainer
    {
    }
}
