/*
 * The fibre distance of a flat in the building wizard.
 */
namespace Applicazione.Interface
{
    public interface IWizardDistanzaFibraUI
    {
        double Distanza { get; set; }
    }
}
