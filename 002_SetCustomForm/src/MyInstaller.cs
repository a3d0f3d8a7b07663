using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.Win32;

namespace SetCustomForm
{
    /// <summary>
    /// RunInstaller(true) lets the setup custom actions find and run this class.
    /// </summary>
    [RunInstaller(true)]
    public class MyInstaller : Installer
    {
        private IContainer components = null;

        // ReSharper disable InconsistentNaming
        private const string CUSTOM_FORM_KEY = @"Software\Microsoft\Office\11.0\Outlook\Custom Forms";
        private const string COMPOSE_KEY = "Compose";
        private const string READ_KEY = "Read";
        private const string STOCK_ITEM_TO_OVERRIDE = "IPM.Appointment";

        // byte array for key value
        private readonly byte[] ItemValueForRead ={
                73, 80, 77, 46, 65, 112, 112, 111, 105, 110, 116, 109, 101, 110, 
	            116, 46, 54, 65, 108, 101, 114, 116, 54, 0};

        /// <summary>
        /// Same bytes as ItemValueForRead plus one more trailing zero, so keep the two arrays in
        /// step when editing.
        /// </summary>
        private readonly byte[] ItemValueForCompose ={
                73, 80, 77, 46, 65, 112, 112, 111, 105, 110, 116, 109, 101, 110, 
	            116, 46, 54, 65, 108, 101, 114, 116, 54, 0, 0};
 
        // ReSharper restore InconsistentNaming
        
        public MyInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing)
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
        }
        #endregion

        #region actions during setup
        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            // Add a registry key for the default appointment form
            AddRegistryKeyForDefaultForm();
        }

        public override void Rollback(IDictionary savedState)
        {
            base.Rollback(savedState);
            RemoveRegistryKeyForDefaultForm();
        }

        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            RemoveRegistryKeyForDefaultForm();
        }

        /// <summary>
        /// Adds a registry key to change form for Appointment item to our form
        /// </summary>
        private void AddRegistryKeyForDefaultForm()
        {
            // Creates a new HKEY_CURRENT_USER key or returns existing one
            RegistryKey customFormKeys = Registry.CurrentUser.CreateSubKey( CUSTOM_FORM_KEY);

            RegistryKey composeKey = customFormKeys.CreateSubKey(COMPOSE_KEY);
            // SetValue replaces an existing value of the same name, so a repeat install leaves one
            // entry per key.
            composeKey.SetValue( STOCK_ITEM_TO_OVERRIDE, ItemValueForCompose, RegistryValueKind.Binary);

            RegistryKey readKey = customFormKeys.CreateSubKey(READ_KEY);
            readKey.SetValue(STOCK_ITEM_TO_OVERRIDE, ItemValueForRead, RegistryValueKind.Binary);

            readKey.Close();
            composeKey.Close();
            customFormKeys.Close();
        }

        /// <summary>
        /// Removes the registry keys overriding the Appointment form.
        /// </summary>
        private void RemoveRegistryKeyForDefaultForm()
        {
            // CreateSubKey instead of OpenSubKey, so customFormKeys is never null even if install
            // never created the key.
            RegistryKey customFormKeys = Registry.CurrentUser.CreateSubKey(CUSTOM_FORM_KEY);
            // Deletes the whole Compose and Read subkeys, including any other values stored in
            // them, but leaves Custom Forms in place. A subkey that is already gone is no error.
            customFormKeys.DeleteSubKey(COMPOSE_KEY, false);
            customFormKeys.DeleteSubKey(READ_KEY, false);
            customFormKeys.Close();
        }
        #endregion

    }
}
