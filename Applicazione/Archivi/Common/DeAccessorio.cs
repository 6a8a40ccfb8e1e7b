/*
 * Accessory catalogue item: it adds no data of its own, tags itself with type A, and clones by
 * copying the base fields into a new instance with the same Id.
 */
namespace Applicazione.Archivi.Common
{
    public class DeAccessorio : DataElement
    {
        public const string AccessoriTag = DAL.Root.Element__Accessori;
        public DeAccessorio()
        {
            TipoElemento = Tipi.ACCESSORIO;
        }

        public void Copy(DeAccessorio accessorio)
        {
            base.Copy(accessorio);
        }

        public override object Clone()
        {
            DeAccessorio result = new DeAccessorio()
            {
                Id = Id
            };
            result.Copy(this);
            return result;
        }
    }
}
