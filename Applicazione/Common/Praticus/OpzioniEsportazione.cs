/*
 * Sets the export option CommittenteComeProprietario, which defaults to true when constructed.
 */
namespace Applicazione.Common.Praticus
{
    public class OpzioniEsportazione
    {
        public OpzioniEsportazione()
        {
            CommittenteComeProprietario = true;
        }

        public bool CommittenteComeProprietario { get; set; }
    }
}
