/*
 * Holds a drawing kind and an untyped payload, both fixed at construction and exposed only through
 * read-only properties.
 */
namespace Applicazione.RTF
{
  public class ExportDrawingInfo
  {
    public enum TipiDisegno
    {
      UNKNOWN,
      SCHEMA,
      Schema = SCHEMA
    }

    private TipiDisegno tipoDisegno;
    public TipiDisegno TipoDisegno
    {
      get { return this.tipoDisegno; }
    }

    private object data;
    public object Data
    {
      get { return this.data; }
    }

    public ExportDrawingInfo(TipiDisegno tipoDisegno, object data)
    {
      this.tipoDisegno = tipoDisegno;
      this.data = data;
    }

    /// <summary>
    /// Chains to the two-argument constructor with null, so Data returns null for these instances.
    /// </summary>
    public ExportDrawingInfo(TipiDisegno tipoDisegno)
      :this(tipoDisegno, null)
    {

    }


  }
}
