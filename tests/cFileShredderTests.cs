/*
 * Checks cFileShredder directly: how GetFileSize steps units at each 1024 boundary and stops at
 * GB, and how one ShredFile pass covers a zero-filled file of 10000 bytes.
 */
using System.IO;
using System.Linq;
using TortaTor.ShredOperations;
using Xunit;

namespace TortaTor.Tests
{
    public class cFileShredderTests
    {
        [Fact]
        public void GetFileSize_NamesTheLargestUnitBelowTheCount()
        {
            cFileShredder fileShredder = new cFileShredder();
            // 1023 stays in bytes, and 1024 is the first count to step up; 2L << 40 stays at 2048
            // GB because GB is the last unit.
            Assert.Equal("1023 bytes", fileShredder.GetFileSize(1023));
            Assert.Equal("1 KB", fileShredder.GetFileSize(1024));
            Assert.Equal("1.5 MB", fileShredder.GetFileSize(1536 * 1024));
            Assert.Equal("3 GB", fileShredder.GetFileSize(3L << 30));
            Assert.Equal("2048 GB", fileShredder.GetFileSize(2L << 40));
        }

        [Fact]
        public void ShredFile_OverwritesTheWholeFileInPlace()
        {
            string sPath = Path.GetTempFileName();
            File.WriteAllBytes(sPath, new byte[10000]);
            new cFileShredder().ShredFile(sPath);
            byte[] written = File.ReadAllBytes(sPath);
            File.Delete(sPath);
            Assert.Equal(10000, written.Length);
            // Random bytes are zero about once in 256
            Assert.True(written.Skip(8192).Count(b => b == 0) < 40);
            Assert.True(written.Count(b => b == 0) < 150);
        }
    }
}
