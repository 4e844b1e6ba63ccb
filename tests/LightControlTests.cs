/*
 * Tests light settings and the interferometry image converter through a Viewer created per test: a
 * changed light parameter is read back equal, and a four-pixel camera image comes back the same
 * size with its darkest pixel black and its brightest white.
 */
using System;
using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Client;
using Xunit;
using static RemoteOperation.Tests.Viewer;

namespace RemoteOperation.Tests
{
    public class LightControlTests : IDisposable
    {
        private readonly Viewer _viewer = new Viewer();

        public void Dispose()
        {
            _viewer.Dispose();
        }

        [Fact]
        public void KeepsTheLightParameter()
        {
            var light = _viewer.Light;
            LightParameter parameter, read;
            Ok(light.GetLightParameter(out parameter));
            parameter.IsCoaxialOn = false;
            parameter.IsRightBottomRingOn = true;
            parameter.RightBottomRingPower = 40;

            Ok(light.SetLightParameter(parameter));

            Ok(light.GetLightParameter(out read));
            Assert.Equal(parameter, read);
        }

        [Fact]
        public void ConvertsACameraImageForInterferometry()
        {
            Bitmap converted;
            using (var image = new Bitmap(4, 1))
            {
                for (var x = 0; x < 4; x++)
                {
                    // Green rises 60, 80, 100, 120 while red and blue stay fixed, so pixel 0 is
                    // the darkest and pixel 3 the brightest.
                    image.SetPixel(x, 0, Color.FromArgb(200, 60 + 20 * x, 10));
                }

                Ok(_viewer.LightImageConverter.ConvertForInterferometry(image, out converted));
            }

            // The converted bitmap outlives the source image's using block and is disposed here.
            using (converted)
            {
                Assert.Equal(new Size(4, 1), converted.Size);
                Assert.Equal(Color.Black.ToArgb(), converted.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.White.ToArgb(), converted.GetPixel(3, 0).ToArgb());
            }
        }
    }
}
