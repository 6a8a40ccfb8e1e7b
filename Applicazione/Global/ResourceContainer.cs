/*
 * Reads named objects from a ResourceManager and casts them to an icon, bitmap or string.
 * ResExternal starts as the ResExternal resource set, but each method takes its manager as an
 * argument. A missing name returns null from GetObject, while an object of another type makes the
 * cast throw.
 */
using System.Resources;
using System.Drawing;

namespace Applicazione.Global
{
    public class ResourceContainer
    {
        public ResourceManager ResExternal;

        public ResourceContainer()
        {
            ResExternal = Applicazione.ResExternal.ResourceManager;
        }

        public Icon GetIcona(ResourceManager resourceManager, string name)
        {
            return (Icon)resourceManager.GetObject(name);
        }

        public Bitmap GetImmagine(ResourceManager resourceManager, string name)
        {
            return (Bitmap)resourceManager.GetObject(name);
        }

        public string GetString(ResourceManager resourceManager, string name)
        {
            return (string)resourceManager.GetObject(name);
        }
    }
}
