/*
 * Checks that PanelImgPackagedService.Packaged writes a package named after the image plus ".img",
 * and that CheckImgPack hands back the system file followed by the image. It also checks that
 * CheckImgPack refuses a damaged or absent package. Each test works in its own temporary folder,
 * made in the constructor and deleted with its contents in Dispose.
 */
using System;
using System.IO;
using PanelApp.Service;
using Xunit;

namespace Smart.Tests.PanelAppTests
{
    /// <summary>
    /// A8: the firmware image as the Img packaging button builds it (768-byte system file + image,
    /// CRC32 header) and as the Panel update button checks it before sending.
    /// </summary>
    public class PanelImgPackagedTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance keeps the folders of separate tests and runs apart.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "panelapp-test-" + Guid.NewGuid());

        public PanelImgPackagedTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void PackagedImage_PassesTheCheck_AndCarriesSystemFileAndImage()
        {
            byte[] sys = new byte[768];
            byte[] img = new byte[3000];
            // Fixed seeds give the same bytes on every run, so a failure repeats.
            new Random(1).NextBytes(sys);
            new Random(2).NextBytes(img);
            string sysFile = Path.Combine(dir, "system.bin");
            string imgFile = Path.Combine(dir, "panel.bin");
            File.WriteAllBytes(sysFile, sys);
            File.WriteAllBytes(imgFile, img);

            Assert.True(PanelImgPackagedService.Packaged(sysFile, imgFile));
            byte[] data;
            Assert.True(PanelImgPackagedService.CheckImgPack(imgFile + ".img", out data));
            Assert.Equal(sys.Length + img.Length, data.Length);
            // For 768 + 3000 bytes, data must hold 3768 bytes: sys at 0..767, then img from 768
            // on.
            Assert.Equal(sys, new ArraySegment<byte>(data, 0, sys.Length));
            Assert.Equal(img, new ArraySegment<byte>(data, sys.Length, img.Length));
        }

        [Fact]
        public void DamagedOrMissingImage_IsRefused()
        {
            string sysFile = Path.Combine(dir, "system.bin");
            string imgFile = Path.Combine(dir, "panel.bin");
            File.WriteAllBytes(sysFile, new byte[768]);
            File.WriteAllBytes(imgFile, new byte[100]);
            Assert.True(PanelImgPackagedService.Packaged(sysFile, imgFile));
            byte[] packed = File.ReadAllBytes(imgFile + ".img");
            // Inverting the last byte keeps the file's length, so only a check of the content can
            // refuse it.
            packed[packed.Length - 1] ^= 0xFF;
            File.WriteAllBytes(imgFile + ".img", packed);

            byte[] data;
            Assert.False(PanelImgPackagedService.CheckImgPack(imgFile + ".img", out data));
            Assert.False(PanelImgPackagedService.CheckImgPack(Path.Combine(dir, "none.img"), out data));
            // Packaging with a missing system file reports false too.
            Assert.False(PanelImgPackagedService.Packaged(Path.Combine(dir, "none.bin"), imgFile));
        }
    }
}
