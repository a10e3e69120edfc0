/*
 * Tests ResourceReader's resource loading and the two copies of Encrypt in ResourceReader and
 * CommonService. Encrypting zeros yields the key stream, so each test can predict the output: the
 * first 1250 bytes change, later bytes stay as they were, and a second pass restores the input.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Avalonia.Headless.XUnit;
using SmartBook.Services;
using Xunit;

namespace SmartBook.Tests
{
    public class ResourceReaderTests
    {
        /// <summary>
        /// CallerFilePath supplies this source file's path at compile time. Two levels up from it
        /// is the folder that holds the SmartBook project.
        /// </summary>
        private static string RepoRoot([CallerFilePath] string file = "") =>
            Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));

        /// <summary>
        /// Chooses which copy to test. Callers pass clones so every call gets an array of its own.
        /// </summary>
        private static byte[] Encrypt(bool common, byte[] data) =>
            common ? CommonService.Encrypt(data) : ResourceReader.Encrypt(data);

        [Fact]
        public void GetResourceBytes_GivesPageImage_EncryptedWhenAsked()
        {
            byte[] file = File.ReadAllBytes(Path.Combine(RepoRoot(), "SmartBook", "Pages", "p1.adv"));

            // Crypted first: reading it must not change what a later plain read gives.
            byte[] crypted = ResourceReader.GetResourceBytes(ResourceType.PageResource, "p1.adv", true);
            byte[] plain = ResourceReader.GetResourceBytes(ResourceType.PageResource, "p1.adv", false);

            Assert.Equal(file, plain);
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, plain.Take(4));
            // The file is cloned before Encrypt, so the expected bytes are computed from an
            // untouched copy.
            Assert.Equal(ResourceReader.Encrypt((byte[])file.Clone()), crypted);
        }

        [AvaloniaTheory]
        [InlineData(false, 10)]
        [InlineData(false, 1300)]
        [InlineData(true, 10)]
        [InlineData(true, 1300)]
        public void Encrypt_XorsFirst1250Bytes_AndTwiceGivesInputBack(bool common, int length)
        {
            byte[] input = Enumerable.Range(0, length).Select(i => (byte)(i * 7)).ToArray();
            // XOR with zero leaves the key byte itself, so this result is the key stream for this
            // length.
            byte[] keyStream = Encrypt(common, new byte[length]);
            byte[] once = Encrypt(common, (byte[])input.Clone());

            // For length 10 all ten bytes change; for 1300 only the first 1250 change and the last
            // 50 are kept.
            int covered = Math.Min(1250, length);
            Assert.All(keyStream.Take(covered), b => Assert.NotEqual(0, b));
            Assert.Equal(input.Select((b, i) => i < covered ? (byte)(b ^ keyStream[i]) : b), once);
            Assert.Equal(input, Encrypt(common, (byte[])once.Clone()));
        }

        [Fact]
        public void Encrypt_BothCopiesGiveTheSameBytes()
        {
            byte[] data = Enumerable.Repeat((byte)0x5A, 1300).ToArray();
            Assert.Equal(ResourceReader.Encrypt((byte[])data.Clone()), CommonService.Encrypt((byte[])data.Clone()));
        }

        [AvaloniaTheory]
        [InlineData(false, false)]
        [InlineData(false, true)]
        [InlineData(true, false)]
        [InlineData(true, true)]
        public void Encrypt_EmptyOrNull_GivesNull(bool common, bool isNull)
        {
            // Null and a zero-length array both give null from either copy.
            Assert.Null(Encrypt(common, isNull ? null : new byte[0]));
        }
    }
}
