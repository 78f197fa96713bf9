/*
 * Encrypts a file with Rijndael into name.enc and decrypts such a file back to its original name.
 * Both directions get the key, the IV and a 16-byte key check value from CreateCipher, which
 * derives them from the key string and a random per-file salt, so the same string and salt always
 * give the same values. The salt and check value form a header in front of the ciphertext.
 * Decryption reads them back, rejects a wrong key by comparing check values, and holds all
 * plaintext in memory before writing it.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace SkyDriver
{
    /// <summary>
    /// Rijndael（AES）によるファイルの暗号化と複合化
    /// ファイルの形式：ソルト（16バイト）＋鍵の確認値（16バイト）＋暗号文
    /// </summary>
    public static class Rijndael
    {
        #region 定義
        private const string EXTENSION = ".enc";
        private const int SALT_SIZE = 16;
        /// <summary>
        /// PBKDF2 iteration count. Changing it derives different keys, so existing .enc files would
        /// no longer decrypt.
        /// </summary>
        private const int ITERATIONS = 10000;
        #endregion

        #region 暗号化
        /// <summary>
        /// ファイルを暗号化して「ファイル名.enc」に書き出す
        /// </summary>
        /// <param name="path">暗号化するファイル</param>
        /// <param name="key">暗号化キー</param>
        public static void EncryptFile( string path, string key )
        {
            byte[] salt = new byte[SALT_SIZE];
            using ( RandomNumberGenerator rng = RandomNumberGenerator.Create() )
            {
                rng.GetBytes( salt );
            }

            byte[] check;
            using ( FileStream input = File.OpenRead( path ) )
            using ( FileStream output = new FileStream( path + EXTENSION, FileMode.Create, FileAccess.Write ) )
            using ( SymmetricAlgorithm cipher = CreateCipher( key, salt, out check ) )
            {
                // The header order, salt and then check value, must match the reads in
                // DecryptFile.
                output.Write( salt, 0, salt.Length );
                output.Write( check, 0, check.Length );
                using ( CryptoStream cs = new CryptoStream( output, cipher.CreateEncryptor(), CryptoStreamMode.Write ) )
                {
                    // Disposing the CryptoStream writes the final padded block, so the output is
                    // complete only after this using ends.
                    input.CopyTo( cs );
                }
            }
        }
        #endregion

        #region 複合化
        /// <summary>
        /// 「ファイル名.enc」を複合化して「ファイル名」に書き出す
        /// キーが違うときは例外（何も書き出さない）
        /// </summary>
        /// <param name="path">暗号化されたファイル（.enc）</param>
        /// <param name="key">複合化キー</param>
        public static void DecryptFile( string path, string key )
        {
            if ( !path.EndsWith( EXTENSION ) )
            {
                throw new ArgumentException( "Not an encrypted file (" + EXTENSION + "): " + path );
            }

            using ( FileStream input = File.OpenRead( path ) )
            using ( MemoryStream plain = new MemoryStream() )
            {
                byte[] salt = new byte[SALT_SIZE];
                byte[] stored = new byte[SALT_SIZE];
                // Reads the 16-byte salt and then the 16-byte check value, which leaves the stream
                // at the start of the ciphertext for the decryptor.
                input.Read( salt, 0, salt.Length );
                input.Read( stored, 0, stored.Length );
                byte[] check;
                using ( SymmetricAlgorithm cipher = CreateCipher( key, salt, out check ) )
                {
                    if ( !check.SequenceEqual( stored ) )
                    {
                        throw new CryptographicException( "Wrong key: " + path );
                    }
                    using ( CryptoStream cs = new CryptoStream( input, cipher.CreateDecryptor(), CryptoStreamMode.Read ) )
                    {
                        cs.CopyTo( plain );
                    }
                }
                // Strips ".enc", so "a.txt.enc" becomes "a.txt"; WriteAllBytes overwrites that
                // file if it already exists.
                File.WriteAllBytes( path.Substring( 0, path.Length - EXTENSION.Length ), plain.ToArray() );
            }
        }
        #endregion

        #region サブプロシージャー
        /// <summary>
        /// キー文字列とソルトから鍵と初期化ベクトル、鍵の確認値を作る
        /// </summary>
        private static SymmetricAlgorithm CreateCipher( string key, byte[] salt, out byte[] check )
        {
            SymmetricAlgorithm cipher = System.Security.Cryptography.Rijndael.Create();
            using ( Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes( key, salt, ITERATIONS ) )
            {
                // The derived bytes are taken in a fixed order: key, then IV, then check value.
                // With the default 256-bit key and 128-bit block, that is 32, 16 and 16 bytes, and
                // reordering them would break existing files.
                cipher.Key = derive.GetBytes( cipher.KeySize / 8 );
                cipher.IV = derive.GetBytes( cipher.BlockSize / 8 );
                check = derive.GetBytes( SALT_SIZE );
            }
            return cipher;
        }
        #endregion
    }
}
