using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace GarneLia {
    /// <summary>
    /// XAML markup extension: an image embedded in this assembly under ResourceId.
    /// </summary>
    [ContentProperty (nameof (ResourceId))]
    public class EmbeddedImage : IMarkupExtension {

        public string ResourceId { get; set; }

        public object ProvideValue (IServiceProvider serviceProvider) {
            if (string.IsNullOrEmpty (this.ResourceId)) {
                return null;
            }
            return ImageSource.FromResource (this.ResourceId, typeof (EmbeddedImage).Assembly);
        }
    }
}
