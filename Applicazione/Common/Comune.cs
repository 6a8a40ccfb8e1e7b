/*
 * Un comune dell'elenco che DataStoreManager carica da ResInternal.Comuni: ogni elemento figlio
 * di UffPost.cXMLElCom ha i sei elementi nominati dalle costanti cXMLCom*.
 */
namespace Applicazione.Common
{
    public class Comune
    {
        public const string cXMLComId = "Id";
        public const string cXMLComNome = "Nome";
        public const string cXMLComProv = "Provincia";
        public const string cXMLComCodRegione = "CodiceRegione";
        public const string cXMLComCodAltitudine = "Altitudine";
        public const string cXMLComFuso = "Fuso";

        public string Id { get; set; } = string.Empty;
        public string Nome { get; set; } = string.Empty;
        public string Provincia { get; set; } = string.Empty;
        public int CodiceRegione { get; set; }
        public int Altitudine { get; set; }
        public bool Fuso { get; set; }
    }

    /// <summary>
    /// Nomi degli elementi dell'elenco dei comuni.
    /// </summary>
    public static class UffPost
    {
        public const string cXMLElCom = "Comuni";
    }
}
