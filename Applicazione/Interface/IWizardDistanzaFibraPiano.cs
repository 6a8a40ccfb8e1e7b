/*
 * The fibre distance of a floor in the building wizard.
 */
namespace Applicazione.Interface
{
    public interface IWizardDistanzaFibraPiano
    {
        double Distanza { get; set; }
    }
}
