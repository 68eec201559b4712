/*
 * Installs the program as a Windows service that starts automatically under the LocalSystem
 * account, and while doing so adds this assembly to the firewall's authorized applications. The
 * constructor must call InitializeComponent before PortAuthorizedApplication, because the firewall
 * entry takes its name from serviceInstaller.ServiceName. On Windows version 6.1 or later it also
 * starts a hidden helper process and writes two command lines to its standard input. Any failure
 * in the firewall path is written to the event log rather than stopping the install.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO.Ports;

using System.Diagnostics;
using System.Management;
using System.Net.Sockets;
using NetFwTypeLib;
using BatteryCapacityMappingTable;
using System.Net.NetworkInformation;
using DataConnection;
using DataOBJ;


namespace WindowsService1
{
    /// <summary>
    /// RunInstaller(true) lets installation tools find and run this installer class.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    { 
        public ProjectInstaller()
        {
            InitializeComponent();
            PortAuthorizedApplication();
        }

        /// <summary>
        /// 不使用組態設定檔之建議方式為加入通訊埠至防火牆網路環境白名單
        /// 參考本段通訊埠加入程式碼
        /// </summary>
        void PortAuthorizedApplication()
        {
            try
            {
                // Both COM types are resolved from ProgIDs in the string table. An unresolved or
                // uncastable type throws, and the exception reaches the catch below.
                Type typeFwMgr = Type.GetTypeFromProgID(App.StringTable.CachedText154(), false);
                INetFwMgr netFwMgr = (INetFwMgr)Activator.CreateInstance(typeFwMgr);
                //新增授權
                Type typeProgram = Type.GetTypeFromProgID(App.StringTable.CachedText155(), false);
                INetFwAuthorizedApplication netFwProg = (INetFwAuthorizedApplication)Activator.CreateInstance(typeProgram);

                netFwProg.Name = this.serviceInstaller.ServiceName;
                netFwProg.Enabled = true;
                // The entry is tied to this assembly's file path, and NET_FW_SCOPE_ALL allows it
                // from any address.
                netFwProg.ProcessImageFileName = System.Reflection.Assembly.GetExecutingAssembly().Location;
                netFwProg.Scope = NET_FW_SCOPE_.NET_FW_SCOPE_ALL;
                // The application is authorized only in the firewall's current profile.
                netFwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(netFwProg);

                if (Environment.OSVersion.Version >= new Version(6, 1))
                {
                    Process proc = new Process();
                    proc.StartInfo.FileName = App.StringTable.CachedText103();
                    proc.StartInfo.UseShellExecute = false;
                    proc.StartInfo.RedirectStandardInput = true;
                    proc.StartInfo.RedirectStandardOutput = true;
                    proc.StartInfo.RedirectStandardError = true;
                    proc.StartInfo.CreateNoWindow = true;
                    proc.StartInfo.Verb = App.StringTable.CachedText156();
                    // Output and error are redirected and no window is created, so the two
                    // commands run without being shown.
                    proc.Start();
                    proc.StandardInput.WriteLine(App.StringTable.CachedText157());
                    proc.StandardInput.WriteLine(App.StringTable.CachedText104());
                    // ReadToEnd blocks until the helper closes its standard output, so the
                    // constructor waits on it.
                    proc.StandardOutput.ReadToEnd();
                    proc.StandardInput.Close();
                    proc.StandardOutput.Close();
                    proc.Close();
                }
            }
            catch (Exception exc)
            {
                // The exception text goes to the event log under source CachedText158(), and
                // construction carries on.
                EventLog.WriteEntry(App.StringTable.CachedText158(), exc.ToString());
            }
        }

        void serviceInstaller_AfterInstall(object sender, InstallEventArgs e)
        {
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the two installers are already part of
            // Installers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PowerMasterServiceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // PowerMasterServiceProcessInstaller
            // 
            this.PowerMasterServiceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.PowerMasterServiceProcessInstaller.Password = null;
            this.PowerMasterServiceProcessInstaller.Username = null;
            // 
            // serviceInstaller
            // 
            this.serviceInstaller.Description = App.StringTable.CachedText159();
            this.serviceInstaller.DisplayName = App.StringTable.CachedText160();
            this.serviceInstaller.ServiceName = App.StringTable.CachedText160();
            this.serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            this.serviceInstaller.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.serviceInstaller_AfterInstall);
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.PowerMasterServiceProcessInstaller,
            this.serviceInstaller});

        }

        #endregion

        private System.ServiceProcess.ServiceProcessInstaller PowerMasterServiceProcessInstaller;
        private System.ServiceProcess.ServiceInstaller serviceInstaller;
        private System.ComponentModel.IContainer components = null;
    }
}
