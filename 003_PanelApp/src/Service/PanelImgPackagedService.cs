/*
 * Builds and checks packed image files. Packaged joins a sys file and an image file with
 * DataPack.CombineByte and computes a CRC32 over the joined bytes. It writes a header holding that
 * checksum, followed by the joined bytes, to the image path with ".img" appended. CheckImgPack
 * reads such a file and parses the header struct from its front. It treats every remaining byte as
 * payload and recomputes the CRC32 to compare with the stored value. Both methods depend on the
 * private UpdateFileHeader layout.
 */
using System.IO;
using ZenriLor;

namespace PanelApp.Service
{
    public class PanelImgPackagedService
    {
        public static bool Packaged(string sysFilePath, string imgFilePath)
        {
            if (File.Exists(sysFilePath) && File.Exists(imgFilePath))
            {
                // FileMode.Create replaces any existing output, and the suffix goes after the full
                // name, e.g. logo.bin becomes logo.bin.img.
                using (FileStream packData = new FileStream(imgFilePath + ".img", FileMode.Create, FileAccess.Write))
                {
                    // 获取数据
                    byte[] sysData = File.ReadAllBytes(sysFilePath);
                    byte[] imgData = File.ReadAllBytes(imgFilePath);

                    // The checksum covers only the joined sys and image bytes, not the header
                    // written before them.
                    byte[] data = DataPack.CombineByte(sysData, imgData);
                    uint rcr = (uint)DataPack.CalCrc32(data, (uint)data.Length);//计算校验
                    
                    // 文件头
                    UpdateFileHeader fileHeader = new UpdateFileHeader { RCR = rcr };
                    byte[] fileHeaderData = DataPack.ToBytes(fileHeader);
                       
                    // 写入数据
                    packData.Write(fileHeaderData, 0, fileHeaderData.Length);//写入文件头
                    packData.Write(data, 0, data.Length);//写入数据

                    return true;
                }
            }
            // Nothing is written when either input file is missing.
            return false;
        }

        public static bool CheckImgPack(string filePath,out byte[] imgData)
        {
            // Starts empty so a missing file still yields a non-null array.
            imgData = new byte[0];
            if (File.Exists(filePath))
            {
                using (FileStream fsFile = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    byte[] fileData = File.ReadAllBytes(filePath);
                    int startPos = 0;
                    // startPos moves past the header bytes and marks where the payload begins.
                    UpdateFileHeader packHeader = DataPack.ToStruct<UpdateFileHeader>(fileData, ref startPos);

                    imgData = new byte[fileData.Length - startPos];
                    System.Array.ConstrainedCopy(fileData, startPos, imgData, 0, imgData.Length);

                    uint rcr = (uint)DataPack.CalCrc32(imgData, (uint)imgData.Length);
                    // On a mismatch imgData still holds the payload, but the method returns false.
                    if(rcr == packHeader.RCR)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public const string UpdateFileExtension = "img";

        private struct UpdateFileHeader
        {
            /// <summary>
            /// CRC32 of the payload that follows the header.
            /// </summary>
            public uint RCR;
        }
    }
}
