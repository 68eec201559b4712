using System.ComponentModel;
using System.ServiceProcess;
using System.Threading;
using System.IO.Ports;
using DataConnection;
using DataOBJ;

namespace WindowsService1
{
    /// <summary>
    /// Service1 服務器要求主類別
    /// </summary>
    /// 
    public class Service1 : ServiceBase
    {
        private Thread thdRun;
        private System.ComponentModel.IContainer components = null;

        public Service1()
        {
            InitializeComponent();
            // One poller is created per service instance, and the worker thread is bound to its
            // StartCommunication loop.
            App.Remoting.PortPoller PowerMastersService = new App.Remoting.PortPoller();
            thdRun = new Thread(new ThreadStart(PowerMastersService.StartCommunication));
        }

        //建立服務建構式，作為服務管道至主應用程式
        //透過不斷的等候服務請求，達到不斷電裝置與本體電腦的通訊
        public void Start(string[] args)
        {
            // These public wrappers let the console mode in Program drive the protected OnStart
            // and OnStop.
            OnStart(args);
        }

        public void Stop()
        {
            OnStop();
        }

        protected override void OnStart(string[] args)
        {
            // A Thread can be started only once, so a second OnStart on the same instance throws
            // ThreadStateException.
            thdRun.Start();
        }

        protected override void OnStop()
        {
            thdRun.Abort();            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.CanPauseAndContinue = true;
            this.ServiceName = App.StringTable.CachedText160();
        }
        #endregion
    }
}
