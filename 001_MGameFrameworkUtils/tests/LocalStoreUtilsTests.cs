/*
 * Checks LocalStoreUtils round trips: WriteFile returns the CRC-16 of the text's UTF-8 bytes as
 * four hex digits, and ReadFile gives back the id, the text and that same hash. Each test takes a
 * fresh GUID as its id, so entries left by earlier runs or by other tests can never match.
 */
namespace MGameFramework.Utils.Tests
{
    using System;
    using System.Text;
    using Xunit;

    public class LocalStoreUtilsTests
    {
        [Fact]
        public void WriteFileReturnsTheCrc16OfTheText()
        {
            // 4B37 is the well-known CRC-16/MODBUS check value for the ASCII digits 1 to 9, so
            // this pins both the algorithm and the upper-case hex format.
            Assert.Equal("4B37", LocalStoreUtils.WriteFile(Guid.NewGuid().ToString("N"), "123456789"));
        }

        [Fact]
        public void ReadFileGivesBackIdContentAndTheSameCrc16()
        {
            string id = Guid.NewGuid().ToString("N");
            // Mixing CJK and ASCII text shows that the hash is taken over UTF-8 bytes and that the
            // content reads back without loss.
            string hash = LocalStoreUtils.WriteFile(id, "存档 save");
            StoreFileInfo info = LocalStoreUtils.ReadFile(id);
            Assert.Equal(id, info.Id);
            Assert.Equal("存档 save", info.Content);
            Assert.Equal(CRC.CRC16String(Encoding.UTF8.GetBytes("存档 save")), hash);
            Assert.Equal(hash, info.HashValue);
        }

        [Fact]
        public void EmptyTextWritesNothingAndAnUnwrittenIdReadsBackEmpty()
        {
            string id = Guid.NewGuid().ToString("N");
            // Null and empty text both return an empty hash and store nothing, so the read below
            // finds no entry.
            Assert.Equal(string.Empty, LocalStoreUtils.WriteFile(id, null));
            Assert.Equal(string.Empty, LocalStoreUtils.WriteFile(id, string.Empty));
            StoreFileInfo info = LocalStoreUtils.ReadFile(id);
            // An id that was never written reads back as an object whose three properties are
            // null, not as null itself and not as an exception.
            Assert.Null(info.Id);
            Assert.Null(info.Content);
            Assert.Null(info.HashValue);
        }

        [Fact]
        public void ASecondWriteReplacesTheFirst()
        {
            string id = Guid.NewGuid().ToString("N");
            // The first text is longer than the second, so if the second write left any of the
            // first text's trailing bytes behind, the content check below would fail.
            LocalStoreUtils.WriteFile(id, "a longer first text");
            string hash = LocalStoreUtils.WriteFile(id, "second");
            StoreFileInfo info = LocalStoreUtils.ReadFile(id);
            Assert.Equal("second", info.Content);
            Assert.Equal(hash, info.HashValue);
        }
    }
}
