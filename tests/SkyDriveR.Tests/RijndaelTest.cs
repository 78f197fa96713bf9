/*
 * Checks Rijndael.EncryptFile and DecryptFile on a real file. EncryptFile writes path + ".enc"
 * beside the source, and DecryptFile on that ".enc" file writes the original path again. Each test
 * uses its own temporary path, and TearDown removes both names.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using NUnit.Framework;

namespace SkyDriver.Tests
{
    /// <summary>
    /// Rijndael の暗号化と複合化の決まり
    /// </summary>
    [TestFixture]
    public class RijndaelTest
    {
        private string file;

        [SetUp]
        public void SetUp()
        {
            // A GUID in "N" form gives each test its own file name, with no clash between runs.
            this.file = Path.Combine( Path.GetTempPath(), "rijndael-test-" + Guid.NewGuid().ToString( "N" ) + ".bin" );
        }

        [TearDown]
        public void TearDown()
        {
            // File.Delete does nothing when the file is absent, so cleanup is fine whichever way a
            // test ends.
            File.Delete( this.file );
            File.Delete( this.file + ".enc" );
        }

        [Test]
        public void TheSameKeyGivesBackTheBytesAndAnotherKeyWritesNothing()
        {
            byte[] original = new byte[5000];
            // Seed 1 makes the same 5000 bytes on every run, so any failure can be reproduced.
            new Random( 1 ).NextBytes( original );
            File.WriteAllBytes( this.file, original );
            Rijndael.EncryptFile( this.file, "key" );
            File.Delete( this.file );

            // A wrong key must throw CryptographicException and leave no partly written original
            // behind.
            Assert.Throws<CryptographicException>( () => Rijndael.DecryptFile( this.file + ".enc", "other" ) );
            Assert.IsFalse( File.Exists( this.file ) );

            Rijndael.DecryptFile( this.file + ".enc", "key" );
            CollectionAssert.AreEqual( original, File.ReadAllBytes( this.file ) );
            // Decrypting leaves the ".enc" source in place.
            Assert.IsTrue( File.Exists( this.file + ".enc" ) );
        }

        [Test]
        public void DecryptRefusesAFileThatIsNotEnc()
        {
            File.WriteAllText( this.file, "plain" );

            // A name without ".enc" is rejected with ArgumentException before the file is touched.
            Assert.Throws<ArgumentException>( () => Rijndael.DecryptFile( this.file, "key" ) );
            Assert.AreEqual( "plain", File.ReadAllText( this.file ) );
        }
    }
}
