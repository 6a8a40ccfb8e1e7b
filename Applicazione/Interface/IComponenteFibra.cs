/*
 * Marks a node of the fibre part of the plant and tells whether it is an active component.
 */
namespace Applicazione.Interface
{
    public interface IComponenteFibra
    {
        /// <summary>
        /// Vero se il componente è attivo (alimentato) e non solo passivo.
        /// </summary>
        bool IsComponenteAttivo { get; }
    }
}
