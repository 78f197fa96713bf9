/*
 * Stores and reads user settings through the base indexer, except the "password" property, which
 * is kept in the settings store as Base64 text of bytes protected with DPAPI for the current
 * Windows user. Reading it reverses the steps: Base64 decode, unprotect, then UTF-8 decode. Any
 * other property name passes straight through in both directions.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SkyDriver.Properties
{
    internal sealed partial class Settings
    {
        #region パスワードの暗号化
        /// <summary>
        /// 設定値（password はユーザー設定ファイルに現在のユーザーだけが戻せるよう暗号化して保存する）
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override object this[string propertyName]
        {
            get
            {
                // The comparison is ordinal and case-sensitive, so only the exact name "password"
                // is protected.
                if ( !propertyName.Equals( "password" ) )
                {
                    return base[propertyName];
                }
                string saved = ( string )base[propertyName];
                try
                {
                    // A stored value that is not Base64, or that cannot be unprotected by this
                    // user, ends in the catch below and comes back exactly as stored.
                    return Encoding.UTF8.GetString( ProtectedData.Unprotect( Convert.FromBase64String( saved ), null, DataProtectionScope.CurrentUser ) );
                }
                catch ( Exception ex ) when ( ex is FormatException || ex is CryptographicException )
                {
                    // 暗号化されていない値（既定の空文字、暗号化する前の設定ファイルの平文）はそのまま
                    return saved;
                }
            }
            set
            {
                if ( propertyName.Equals( "password" ) )
                {
                    // For example, "pw" becomes its UTF-8 bytes, then a protected blob, then
                    // Base64 text, and only that text reaches the settings store.
                    value = Convert.ToBase64String( ProtectedData.Protect( Encoding.UTF8.GetBytes( ( string )value ), null, DataProtectionScope.CurrentUser ) );
                }
                base[propertyName] = value;
            }
        }
        #endregion
    }
}
