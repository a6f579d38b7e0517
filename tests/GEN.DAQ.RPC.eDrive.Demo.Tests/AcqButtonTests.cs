/*
 * Checks both acquisition key types on a shown form: the label text each one sets, that the button
 * image turns grey when Active goes false and back to colour when it is set true again, and that a
 * click on the inner button reaches the key's own Click handlers exactly once.
 */
using System.Drawing;
using System.Windows.Forms;
using GEN.DAQ.RPC.eDrive.Demo.UserControls;
using Xunit;

namespace GEN.DAQ.RPC.eDrive.Demo.Tests
{
    public class AcqButtonTests
    {
        /// <summary>
        /// Counts an image as grey when one sampled pixel has equal red, green and blue values.
        /// </summary>
        private static bool IsGrey(Image aImage)
        {
            Color pixel = ((Bitmap)aImage).GetPixel(18, 18);
            return pixel.R == pixel.G && pixel.G == pixel.B;
        }

        [Theory]
        [InlineData(typeof(AcqBtnTrigger), "Trigger")]
        [InlineData(typeof(AcqBtnTriggerArm), "Trg Arm")]
        public void KeyShowsStateAndPassesClickToItsForm(System.Type aKeyType, string aText)
        {
            using (var form = new Form())
            {
                var key = (AcqButton)System.Activator.CreateInstance(aKeyType);
                form.Controls.Add(key);
                form.Show();
                var button = (Button)key.Controls["btnAcq"];
                Assert.Equal(aText, key.Controls["lblAcq"].Text);
                Assert.False(IsGrey(button.Image));

                key.Active = false;
                Assert.True(IsGrey(button.Image));
                key.Active = true;
                Assert.False(IsGrey(button.Image));

                int clicks = 0;
                key.Click += (sender, e) => clicks++;
                button.PerformClick();
                Assert.Equal(1, clicks);
            }
        }
    }
}
