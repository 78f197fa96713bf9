/*
 * Runs SkyDriverForm as a user would, with Dialogs answering each dialog it opens. SetUp makes a
 * temporary root folder holding "local" for source files, "dl" for downloads and "sky", which
 * SKYDRIVE_DIR points at, so each account is root/sky/<user> and the program's files sit in its
 * SkyDriveR subfolder. The userName, password and key settings are cleared before each test
 * because Settings.Default is shared by the whole process. Private controls and the internal
 * Settings class are reached by reflection and by name, so renaming a control breaks these tests.
 * Answers are queued before Start, SignedIn or the click that opens the dialogs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace SkyDriver.Tests
{
    /// <summary>
    /// SkyDriverForm の各機能を、プログラムと同じようにフォームを表示して試す
    /// SkyDrive は SKYDRIVE_DIR の一時フォルダー（stubs/ の代替品）
    /// </summary>
    [TestFixture]
    public class SkyDriverFormTest
    {
        #region 変数
        /// <summary>
        /// Temporary folder for this test, deleted in TearDown together with everything under it.
        /// </summary>
        private string root;
        private string local;
        private string download;
        private Dialogs dialogs;
        private SkyDriverForm form;
        #endregion

        #region 準備と後片付け
        [SetUp]
        public void SetUp()
        {
            this.root = Path.Combine( Path.GetTempPath(), "skydriver-test-" + Guid.NewGuid().ToString( "N" ) );
            this.local = Directory.CreateDirectory( Path.Combine( this.root, "local" ) ).FullName;
            this.download = Directory.CreateDirectory( Path.Combine( this.root, "dl" ) ).FullName;
            // The environment variable belongs to the process, so it is set again for every test;
            // the client reads it at each sign-in.
            Environment.SetEnvironmentVariable( "SKYDRIVE_DIR", Path.Combine( this.root, "sky" ) );
            // Emptying these keeps a previous test's account and key out of the sign-in and
            // encryption paths; the password is set through the indexer that protects it.
            Setting( "userName", "" );
            Setting( "password", "" );
            Setting( "key", "" );
            // Created on the test thread before any form opens, so its timer ticks inside the
            // form's modal loops.
            this.dialogs = new Dialogs();
        }

        [TearDown]
        public void TearDown()
        {
            // The form is null in a test that never started it.
            if ( this.form != null )
            {
                this.form.Dispose();
            }
            this.dialogs.Dispose();
            // Recursive delete removes the account folders under sky as well.
            Directory.Delete( this.root, true );
        }
        #endregion

        #region サインイン
        [Test]
        public void SignInAsksAgainAfterARefusalThenCreatesAndListsSkyDriveR()
        {
            // Empty credentials are refused, the message that follows is closed, and the second
            // SettingForm gets valid credentials.
            this.dialogs.Then( Dialogs.SignIn( "", "" ) ).Then( f => f.Close() ).Then( Dialogs.SignIn( "alice", "my password" ) );
            this.Start();

            // The refusal message box is recorded by its text; the two forms are recorded by type
            // name.
            CollectionAssert.AreEqual( new[] { "SettingForm", "Enter Your Account Infomation", "SettingForm" }, this.dialogs.Seen );
            Assert.IsFalse( this.form.IsDisposed );
            Assert.AreEqual( "alice", Setting( "userName" ) );
            // Reading through the indexer gives back the plain text, which shows the protect and
            // unprotect round trip.
            Assert.AreEqual( "my password", Setting( "password" ) );
            // ユーザー設定ファイルに書かれる値にパスワードがそのまま出ない
            foreach ( SettingsPropertyValue value in ( ( SettingsBase )Settings ).PropertyValues )
            {
                // SerializedValue is what the settings store would write, so the typed password
                // must not appear in any of them.
                StringAssert.DoesNotContain( "my password", ( string )value.SerializedValue );
            }
            // Remote with an empty name gives the account's SkyDriveR folder, which signing in
            // must have created.
            Assert.IsTrue( Directory.Exists( this.Remote( "alice", "" ) ) );
            Assert.AreEqual( "alice", this.Field<TextBox>( "textBoxSkyDriveRDirectory" ).Text );
            // The folder exists but is empty, so the list has no items.
            CollectionAssert.IsEmpty( this.Listed );
        }

        [Test]
        public void ThirdRefusalClosesTheProgram()
        {
            // Four refusals queue eight answers: one for each SettingForm and one that closes the
            // message after it.
            for ( int I = 0; I < 4; I++ )
            {
                this.dialogs.Then( Dialogs.SignIn( "", "" ) ).Then( f => f.Close() );
            }
            this.Start();

            // With SettingForm and message alternating, index 7 is the message after the fourth
            // SettingForm.
            Assert.AreEqual( "3rd Authentication fails\n this app be killed", this.dialogs.Seen[7] );
            Assert.AreEqual( 4, this.dialogs.Seen.Count( s => s == "SettingForm" ) );
            Assert.IsTrue( this.form.IsDisposed );
        }

        [Test]
        public void CancelClosesTheProgram()
        {
            // No text is entered; only Cancel is pressed.
            this.dialogs.Then( Dialogs.Press( "buttonCancel" ) );
            this.Start();

            CollectionAssert.AreEqual( new[] { "SettingForm" }, this.dialogs.Seen );
            Assert.IsTrue( this.form.IsDisposed );
            // The sky folder is only made when the client signs in, so its absence shows that no
            // sign-in was tried.
            Assert.IsFalse( Directory.Exists( Path.Combine( this.root, "sky" ) ) );
        }
        #endregion

        #region フォルダーと一覧、更新、アカウント再設定
        [Test]
        public void ListsTheFilesOfAnExistingSkyDriveRFolderOnly()
        {
            Write( this.Remote( "alice", "a.txt" ), "a" );
            // A file in another root folder of the same account must stay out of the list.
            Write( Path.Combine( this.root, "sky", "alice", "Documents", "other.txt" ), "o" );
            this.SignedIn( "alice" );

            CollectionAssert.AreEqual( new[] { "a.txt" }, this.Listed );
        }

        [Test]
        public void RefreshListReadsTheListAgain()
        {
            this.SignedIn( "alice" );
            // Written after sign-in, so it only appears once the refresh item reads the folder
            // again.
            Write( this.Remote( "alice", "new.txt" ), "n" );
            this.Field<ToolStripMenuItem>( "refleshListToolStripMenuItem" ).PerformClick();

            CollectionAssert.AreEqual( new[] { "new.txt" }, this.Listed );
        }

        [Test]
        public void ResetAccountSignsInToTheOtherAccount()
        {
            // The second account's file exists before either sign-in; after the reset only that
            // account's files are listed.
            Write( this.Remote( "bob", "bob.txt" ), "b" );
            this.SignedIn( "alice" );
            // Queued before the click, because the menu item opens SettingForm modally.
            this.dialogs.Then( Dialogs.SignIn( "bob", "pw" ) );
            this.Field<ToolStripMenuItem>( "resetAccountToolStripMenuItem" ).PerformClick();

            CollectionAssert.AreEqual( new[] { "bob.txt" }, this.Listed );
            Assert.AreEqual( "bob", this.Field<TextBox>( "textBoxSkyDriveRDirectory" ).Text );
        }
        #endregion

        #region ドロップでアップロード
        [Test]
        public void DropOnTheListUploadsThePlainFile()
        {
            string file = Write( Path.Combine( this.local, "a.txt" ), "plain" );
            this.SignedIn( "alice" );
            // With encryption off, the file is uploaded under its own name and contents.
            this.Field<CheckBox>( "checkBoxEncrypt" ).Checked = false;
            // Dropping raises OnDragDrop with a FileDrop payload, as Explorer would.
            this.Drop( this.Field<ListBox>( "listBoxWebFileList" ), file );

            Assert.AreEqual( "plain", File.ReadAllText( this.Remote( "alice", "a.txt" ) ) );
            CollectionAssert.AreEqual( new[] { "a.txt" }, this.Listed );
        }

        [Test]
        public void DropOnTheWindowUploadsTheFileEncryptedAndRemovesTheTemporaryEnc()
        {
            string file = Write( Path.Combine( this.local, "a.txt" ), "secret text" );
            // The key is set before sign-in, so the form finds it when it starts.
            Setting( "key", "k1" );
            this.SignedIn( "alice" );
            // Dropped on the window itself, with checkBoxEncrypt left as the form sets it; the
            // assertions expect the encrypted upload.
            this.Drop( this.form, file );

            string uploaded = this.Remote( "alice", "a.txt.enc" );
            CollectionAssert.AreEqual( new[] { "a.txt.enc" }, this.Listed );
            // The ".enc" made beside the source during upload must be gone afterwards.
            Assert.IsFalse( File.Exists( file + ".enc" ) );
            Assert.AreNotEqual( "secret text", File.ReadAllText( uploaded ) );
            // Decrypting the uploaded copy with the same key writes a.txt beside it, which proves
            // the contents.
            Rijndael.DecryptFile( uploaded, "k1" );
            Assert.AreEqual( "secret text", File.ReadAllText( this.Remote( "alice", "a.txt" ) ) );
        }

        [Test]
        public void DropOverAnExistingNameAsksToOverwrite()
        {
            string file = Write( Path.Combine( this.local, "a.txt" ), "new" );
            Write( this.Remote( "alice", "a.txt" ), "old" );
            this.SignedIn( "alice" );
            this.Field<CheckBox>( "checkBoxEncrypt" ).Checked = false;
            ListBox list = this.Field<ListBox>( "listBoxWebFileList" );

            // Answering No leaves the remote "old" contents unchanged.
            this.dialogs.Then( Dialogs.Press( "buttonNo" ) );
            this.Drop( list, file );
            Assert.AreEqual( "ConfirmForm: Overwrite a.txt ?", this.dialogs.Seen.Last() );
            Assert.AreEqual( "old", File.ReadAllText( this.Remote( "alice", "a.txt" ) ) );

            // The same drop answered Yes replaces the remote file.
            this.dialogs.Then( Dialogs.Press( "buttonYes" ) );
            this.Drop( list, file );
            Assert.AreEqual( "new", File.ReadAllText( this.Remote( "alice", "a.txt" ) ) );
        }
        #endregion

        #region 選択したファイルのダウンロード、ダブルクリック、ダウンロード先
        [Test]
        public void DownloadWritesTheSelectedFilesAndDecryptsEnc()
        {
            Write( this.Remote( "alice", "a.txt" ), "plain" );
            // "abc" has no extension and is shorter than the ".enc" suffix; it must still be
            // downloaded as is.
            Write( this.Remote( "alice", "abc" ), "short" );
            this.UploadEncrypted( "b.txt", "secret", "k1" );
            Setting( "key", "k1" );
            this.SignedIn( "alice" );
            this.Field<TextBox>( "textBoxDestination" ).Text = this.download;
            // Selects three items at once, so one click downloads several files.
            this.Select( "a.txt", "abc", "b.txt.enc" );
            this.Field<Button>( "buttonDownload" ).PerformClick();

            string b = Path.Combine( this.download, "b.txt" );
            // Downloads finish in the background; b.txt present with no b.txt.enc left means
            // decryption is done and the temporary file removed.
            Assert.IsTrue( Dialogs.WaitFor( () => File.Exists( b ) && !File.Exists( b + ".enc" ) ) );
            Assert.AreEqual( "secret", File.ReadAllText( b ) );
            Assert.IsTrue( Dialogs.WaitFor( () => File.Exists( Path.Combine( this.download, "a.txt" ) ) ) );
            Assert.AreEqual( "plain", File.ReadAllText( Path.Combine( this.download, "a.txt" ) ) );
            Assert.IsTrue( Dialogs.WaitFor( () => File.Exists( Path.Combine( this.download, "abc" ) ) ) );
        }

        [Test]
        public void DownloadOverAnExistingFileAsksToOverwrite()
        {
            Write( this.Remote( "alice", "a.txt" ), "remote" );
            this.UploadEncrypted( "b.txt", "secret", "k1" );
            string a = Write( Path.Combine( this.download, "a.txt" ), "local" );
            string b = Write( Path.Combine( this.download, "b.txt" ), "local" );
            Setting( "key", "k1" );
            this.SignedIn( "alice" );
            this.Field<TextBox>( "textBoxDestination" ).Text = this.download;

            // No is queued for a.txt, so its local copy must keep "local".
            this.dialogs.Then( Dialogs.Press( "buttonNo" ) );
            this.Select( "a.txt" );
            this.Field<Button>( "buttonDownload" ).PerformClick();
            Assert.AreEqual( "ConfirmForm: Overwrite a.txt ?", this.dialogs.Seen.Last() );

            this.dialogs.Then( Dialogs.Press( "buttonYes" ) );
            this.Select( "b.txt.enc" );
            this.Field<Button>( "buttonDownload" ).PerformClick();
            // The prompt names the decrypted file b.txt, not the ".enc" name in the list.
            Assert.AreEqual( "ConfirmForm: Overwrite b.txt ?", this.dialogs.Seen.Last() );
            // After Yes, the existing b.txt is replaced with the decrypted text, once the
            // background work finishes.
            Assert.IsTrue( Dialogs.WaitFor( () => File.ReadAllText( b ) == "secret" ) );
            Assert.AreEqual( "local", File.ReadAllText( a ) );
        }

        [Test]
        public void DoubleClickDownloadsThatFileIntoTheDestinationTyped()
        {
            this.UploadEncrypted( "c.txt", "double", "k1" );
            Setting( "key", "k1" );
            this.SignedIn( "alice" );
            // The trailing separator checks that a destination typed that way still gives the
            // right path.
            this.Field<TextBox>( "textBoxDestination" ).Text = this.download + Path.DirectorySeparatorChar;
            this.Select( "c.txt.enc" );
            // Raises the protected OnDoubleClick directly, as a real double click on the selection
            // would.
            Raise( this.Field<ListBox>( "listBoxWebFileList" ), "OnDoubleClick", EventArgs.Empty );

            Assert.AreEqual( "double", File.ReadAllText( Path.Combine( this.download, "c.txt" ) ) );
            // Only the decrypted file is left in the destination.
            Assert.IsFalse( File.Exists( Path.Combine( this.download, "c.txt.enc" ) ) );
        }
        #endregion

        #region 削除
        [Test]
        public void DeleteAsksThenDeletesTheChosenFile()
        {
            Write( this.Remote( "alice", "a.txt" ), "a" );
            Write( this.Remote( "alice", "b.txt" ), "b" );
            this.SignedIn( "alice" );
            this.Select( "a.txt" );

            // No is queued first, so the first click must leave a.txt in place.
            this.dialogs.Then( Dialogs.Press( "buttonNo" ) );
            this.Field<Button>( "buttonDelete" ).PerformClick();
            Assert.AreEqual( "ConfirmForm: Delete ?", this.dialogs.Seen.Last() );
            Assert.IsTrue( File.Exists( this.Remote( "alice", "a.txt" ) ) );

            this.dialogs.Then( Dialogs.Press( "buttonYes" ) );
            this.Field<Button>( "buttonDelete" ).PerformClick();
            Assert.IsFalse( File.Exists( this.Remote( "alice", "a.txt" ) ) );
            // After deleting, the list holds only the file that remains.
            CollectionAssert.AreEqual( new[] { "b.txt" }, this.Listed );
            Assert.IsTrue( File.Exists( this.Remote( "alice", "b.txt" ) ) );
        }
        #endregion

        #region 鍵、ローカルファイルの複合化
        [Test]
        public void EncryptDecryptKeyStoresTheKey()
        {
            this.SignedIn( "alice" );
            // The key form's text box is filled and OK pressed; the setting must then hold the
            // typed text.
            this.dialogs.Then( Dialogs.Press( "buttonOK", "textBoxKey", "typed key" ) );
            this.Field<ToolStripMenuItem>( "encryptDecreptKeyToolStripMenuItem" ).PerformClick();

            Assert.AreEqual( "typed key", Setting( "key" ) );
        }

        [Test]
        public void DecryptLocalFileWritesTheOriginalBesideItOrSaysWhyNot()
        {
            string file = Write( Path.Combine( this.local, "x.txt" ), "local secret" );
            // Encrypting and deleting the source leaves only x.txt.enc.
            Rijndael.EncryptFile( file, "k1" );
            File.Delete( file );
            this.SignedIn( "alice" );
            ToolStripMenuItem item = this.Field<ToolStripMenuItem>( "decryptFileToolStripMenuItem" );

            Setting( "key", "wrong" );
            // The second answer closes the error box and then the DecryptLocalFile form still open
            // behind it, so the menu click returns.
            this.dialogs.Then( Dialogs.Press( "buttonDecrypt", "textBoxFile", file + ".enc" ) )
                .Then( box => { box.Close(); Application.OpenForms.OfType<DecryptLocalFile>().Single().Close(); } );
            item.PerformClick();
            // Seen[0] is the sign-in SettingForm, [1] is DecryptLocalFile and [2] is the error
            // box.
            StringAssert.StartsWith( "Wrong key", this.dialogs.Seen[2] );
            Assert.IsFalse( File.Exists( file ) );

            Setting( "key", "k1" );
            // With the right key, x.txt is written beside the ".enc" file.
            this.dialogs.Then( Dialogs.Press( "buttonDecrypt", "textBoxFile", file + ".enc" ) );
            item.PerformClick();
            Assert.AreEqual( "local secret", File.ReadAllText( file ) );
        }
        #endregion

        #region 透過度、前面表示、フォント、終了
        [Test]
        public void OpacityItemsSetTheWindowsOpacity()
        {
            this.SignedIn( "alice" );
            this.Field<ToolStripMenuItem>( "clearToolStripMenuItem1" ).PerformClick();
            // A delta of 0.01 allows for small rounding in the stored opacity; 0.4, 0.7 and 1.0
            // are the values the three items set.
            Assert.AreEqual( 0.4, this.form.Opacity, 0.01 );
            this.Field<ToolStripMenuItem>( "mediumToolStripMenuItem1" ).PerformClick();
            Assert.AreEqual( 0.7, this.form.Opacity, 0.01 );
            this.Field<ToolStripMenuItem>( "darkToolStripMenuItem1" ).PerformClick();
            Assert.AreEqual( 1.0, this.form.Opacity, 0.01 );
        }

        [Test]
        public void DisplayItemsPutTheWindowOnTopOrNot()
        {
            this.SignedIn( "alice" );
            this.Field<ToolStripMenuItem>( "frontToolStripMenuItem1" ).PerformClick();
            // The first item puts the window on top and the second takes it off again.
            Assert.IsTrue( this.form.TopMost );
            this.Field<ToolStripMenuItem>( "noamalToolStripMenuItem" ).PerformClick();
            Assert.IsFalse( this.form.TopMost );
        }

        [Test]
        public void FontItemsSetTheListsFontSize()
        {
            this.SignedIn( "alice" );
            ListBox list = this.Field<ListBox>( "listBoxWebFileList" );
            this.Field<ToolStripMenuItem>( "largeToolStripMenuItem" ).PerformClick();
            // The three items set 15, 12 and 9 points.
            Assert.AreEqual( 15F, list.Font.Size );
            int large = list.ItemHeight;
            this.Field<ToolStripMenuItem>( "mediumToolStripMenuItem2" ).PerformClick();
            Assert.AreEqual( 12F, list.Font.Size );
            this.Field<ToolStripMenuItem>( "smallToolStripMenuItem" ).PerformClick();
            Assert.AreEqual( 9F, list.Font.Size );
            // A smaller font must also give a smaller item height than the large one recorded
            // above.
            Assert.Greater( large, list.ItemHeight );
        }

        [Test]
        public void ExitClosesTheProgram()
        {
            this.SignedIn( "alice" );
            this.Field<ToolStripMenuItem>( "exitToolStripMenuItem1" ).PerformClick();

            // The form is disposed, not just hidden, once it closes.
            Assert.IsTrue( this.form.IsDisposed );
        }
        #endregion

        #region デバッグモード
        [Test]
        public void DebugModeWaitsForTheDownloadAndShowsItsMilliseconds()
        {
            Write( this.Remote( "alice", "a.txt" ), "a" );
            this.SignedIn( "alice" );
            this.Field<TextBox>( "textBoxDestination" ).Text = this.download;
            // With debug on, the download is checked at once below with no WaitFor, and its time
            // is shown in a message box.
            this.Field<ToolStripMenuItem>( "oNToolStripMenuItem" ).PerformClick();
            this.Select( "a.txt" );
            this.Field<Button>( "buttonDownload" ).PerformClick();

            Assert.IsTrue( File.Exists( Path.Combine( this.download, "a.txt" ) ) );
            long milliseconds;
            // The last dialog's text must parse as a whole number of milliseconds; it is shown if
            // the check fails.
            Assert.IsTrue( long.TryParse( this.dialogs.Seen.Last(), out milliseconds ), this.dialogs.Seen.Last() );

            // Dialog count before the second download, which must add none.
            int seen = this.dialogs.Seen.Count;
            File.Delete( Path.Combine( this.download, "a.txt" ) );
            this.Field<ToolStripMenuItem>( "oFFToolStripMenuItem" ).PerformClick();
            this.Field<Button>( "buttonDownload" ).PerformClick();
            // With debug off the download runs in the background, so WaitFor is needed.
            Assert.IsTrue( Dialogs.WaitFor( () => File.Exists( Path.Combine( this.download, "a.txt" ) ) ) );
            Assert.AreEqual( seen, this.dialogs.Seen.Count );
        }
        #endregion

        #region サブプロシージャー
        private void Start()
        {
            this.form = new SkyDriverForm();
            // Sign-in dialogs run while the form is shown, so the assertions after this call see
            // their results.
            this.form.Show();
        }

        private void SignedIn( string userName )
        {
            // The sign-in answer is queued before the form starts, because SettingForm opens at
            // once.
            this.dialogs.Then( Dialogs.SignIn( userName, "pw" ) );
            this.Start();
        }

        private string Remote( string userName, string name )
        {
            // For example, Remote("bob", "b.txt") gives root/sky/bob/SkyDriveR/b.txt.
            return Path.Combine( this.root, "sky", userName, "SkyDriveR", name );
        }

        private void UploadEncrypted( string name, string text, string key )
        {
            // Encrypts a local copy, then moves the ".enc" file into the first account's SkyDriveR
            // folder, as an encrypted upload would.
            string file = Write( Path.Combine( this.local, name ), text );
            Rijndael.EncryptFile( file, key );
            Directory.CreateDirectory( this.Remote( "alice", "" ) );
            File.Move( file + ".enc", this.Remote( "alice", name + ".enc" ) );
        }

        private static string Write( string path, string text )
        {
            // Creates any missing folders first, so remote paths can be written before sign-in has
            // made them.
            Directory.CreateDirectory( Path.GetDirectoryName( path ) );
            File.WriteAllText( path, text );
            return path;
        }

        private List<string> Listed
        {
            // A new list of the items is returned each time, so it does not follow later changes.
            get { return this.Field<ListBox>( "listBoxWebFileList" ).Items.Cast<string>().ToList(); }
        }

        private void Select( params string[] names )
        {
            ListBox list = this.Field<ListBox>( "listBoxWebFileList" );
            // Clears any earlier selection, so only the given names are selected.
            list.ClearSelected();
            foreach ( string name in names )
            {
                // A name not in the list gives index -1, which SetSelected rejects with an
                // exception.
                list.SetSelected( list.Items.IndexOf( name ), true );
            }
        }

        private void Drop( Control target, params string[] files )
        {
            // Key state and drop point are 0; Copy is both the allowed and the chosen effect.
            DataObject data = new DataObject( DataFormats.FileDrop, files );
            Raise( target, "OnDragDrop", new DragEventArgs( data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy ) );
        }

        private T Field<T>( string name )
        {
            // A name that does not match a field gives a null FieldInfo and a
            // NullReferenceException here.
            return ( T )typeof( SkyDriverForm ).GetField( name, BindingFlags.Instance | BindingFlags.NonPublic ).GetValue( this.form );
        }

        private static void Raise( Control control, string method, EventArgs e )
        {
            // Calls the protected On* method, which raises the event for the form's own handlers.
            typeof( Control ).GetMethod( method, BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( control, new object[] { e } );
        }

        private static object Settings
        {
            // Settings is internal to the program, so Settings.Default is fetched by reflection.
            get { return typeof( SkyDriverForm ).Assembly.GetType( "SkyDriver.Properties.Settings" ).GetProperty( "Default" ).GetValue( null, null ); }
        }

        private static string Setting( string name )
        {
            // Properties are read by name; "password" goes through the indexer and comes back as
            // plain text.
            return ( string )Settings.GetType().GetProperty( name ).GetValue( Settings, null );
        }

        private static void Setting( string name, string value )
        {
            // Set in memory only, which is enough for the form in the same process to see the
            // value.
            Settings.GetType().GetProperty( name ).SetValue( Settings, value, null );
        }
        #endregion
    }
}
