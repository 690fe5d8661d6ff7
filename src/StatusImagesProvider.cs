/*
 * Maps integer order, delivery and payment states to coloured status images embedded in this
 * assembly, and keeps each loaded image for reuse. Each public Get...Image method turns a state
 * into a manifest resource name through its own switch, then passes that name to GetImage, which
 * checks the shared cache before reading the resource stream. The cache is keyed by resource name
 * rather than by state, so different states or categories that map to the same file share one
 * Image object.
 */
using System.Collections;
using System.Drawing;
using System.Reflection;

namespace Quaretix.InShop.Designer.Modules.Orders
{
    public class StatusImagesProvider
    {
        /// <summary>
        /// Maps resource names to loaded Images and lives as long as the provider, so every caller
        /// of this instance receives the same objects.
        /// </summary>
        private Hashtable imageCache;

        public StatusImagesProvider()
        {
            this.imageCache = new Hashtable();
        }

        /// <summary>
        /// Returns null when the assembly has no resource with the given name. The decoded image is
        /// copied into a new Bitmap because an Image from Image.FromStream depends on its stream
        /// staying open; the copy stays valid after both using blocks dispose the stream and the
        /// temporary image.
        /// </summary>
        private static Image GetImageFromResourceStream(string name)
        {
            var assembly = typeof(StatusImagesProvider).Assembly;

            using (var stream = assembly.GetManifestResourceStream(name))
            {
                if (stream != null)
                {
                    using (var image = Image.FromStream(stream))
                    {
                        return new Bitmap(image);
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// The returned Image is the cached instance, so disposing it would also affect later
        /// callers that ask for the same resource.
        /// </summary>
        public Image GetOrderStateImage(int state)
        {
            return GetImage(GetOrderStateImageResourceName(state));
        }

        public Image GetDeliveryStateImage(int state)
        {
            return GetImage(GetDeliveryStateImageResourceName(state));
        }

        public Image GetPaymentStateImage(int state)
        {
            return GetImage(GetPaymentStateImageResourceName(state));
        }

        /// <summary>
        /// A Hashtable indexer returns null for an absent key, so a null result means the name has
        /// not been cached yet. Because the key is the resource name, GetOrderStateImage(3) and
        /// GetOrderStateImage(4) both resolve to status_red.png, and the second call returns the
        /// Bitmap that the first call loaded.
        /// </summary>
        private Image GetImage(string resourceName)
        {
            var result = (Image)this.imageCache[resourceName];

            if (result == null)
            {
                result = GetImageFromResourceStream(resourceName);
                this.imageCache.Add(resourceName, result);
            }

            return result;
        }

        /// <summary>
        /// The cases are listed out of numeric order, and any state not listed, such as 0 or 14,
        /// falls through to the gray image. Unlike the other two name methods, this one is private.
        /// </summary>
        private string GetOrderStateImageResourceName(int state)
        { 
            switch (state)
            {
                case 2:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_orange.png";

                case 4:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_red.png";

                case 8:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_green.png";

                case 1:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_violet.png";

                case 6:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_yellow.png";

                case 5:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_blue.png";

                case 7:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_pink.png";

                case 3:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_red.png";

                case 9:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_light_green.png";
                    
                case 10:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_green_hand.png";

                case 11:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_green_warning.png";

                case 12:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_green_red1.png";

                case 13:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_green_red3.png";

                default:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_gray.png";
            }
        }

        /// <summary>
        /// Covers states 0 to 4; anything else, such as 5 or -1, yields the gray image.
        /// </summary>
        public string GetDeliveryStateImageResourceName(int state)
        {
            switch (state)
            {
                case 0:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_pink.png";

                case 1:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_blue.png";

                case 2:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_yellow.png";

                case 3:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_orange.png";

                case 4:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_green.png";

                default:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_gray.png";
            }
        }

        /// <summary>
        /// Covers states 0 to 6, and states outside that range, such as 7, get gray. Payment state
        /// 0 uses status_violet.png like order state 1, so both receive one cached Image.
        /// </summary>
        public string GetPaymentStateImageResourceName(int state)
        {
            switch (state)
            {
                case 0:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_violet.png";

                case 5:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_yellow.png";

                case 2:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_red.png";

                case 6:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_green.png";

                case 1:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_blue.png";

                case 3:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_pink.png";

                case 4:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_orange.png";

                default:
                    return "Quaretix.InShop.Designer.Modules.Orders.Resources.status_gray.png";
            }
        }
    }
}
