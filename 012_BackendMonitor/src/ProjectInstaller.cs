/*
 * Registers the service with the installer tooling. It runs as LocalSystem and starts
 * automatically with a delay after boot. It is started right after installation and stopped before
 * it is uninstalled. Every place uses the name DocumentMonitorService, which must match
 * MonitorService.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace BackendMonitor
{
	[RunInstaller(true)]
	public class ProjectInstaller : Installer
	{
		public ProjectInstaller()
		{
			InitializeComponent();
		}

		private void ProjectInstaller_AfterInstall(object sender, InstallEventArgs e)
		{
			// Starting here means the service runs without waiting for a reboot; Start only
			// requests the start and does not wait for it.
			ServiceController SC = new ServiceController("DocumentMonitorService");
			SC.Start();
			SC.Dispose();
		}

		private void ProjectInstaller_BeforeUninstall(object sender, InstallEventArgs e)
		{
			// Stops the service before its registration is removed, using the same service name as
			// the install step. A service that is already stopped cannot be stopped again.
			ServiceController SC = new ServiceController("DocumentMonitorService");
			if (SC.Status != ServiceControllerStatus.Stopped)
				SC.Stop();
			SC.Dispose();
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
			this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
			//
			// serviceProcessInstaller1
			//
			this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
			this.serviceProcessInstaller1.Password = null;
			this.serviceProcessInstaller1.Username = null;
			//
			// serviceInstaller1
			//
			this.serviceInstaller1.DelayedAutoStart = true;
			this.serviceInstaller1.Description = "文管大师后台监测Windows服务";
			this.serviceInstaller1.DisplayName = "文管大师后台监测";
			this.serviceInstaller1.ServiceName = "DocumentMonitorService";
			this.serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
			this.serviceInstaller1.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.ProjectInstaller_AfterInstall);
			this.serviceInstaller1.BeforeUninstall += new System.Configuration.Install.InstallEventHandler(this.ProjectInstaller_BeforeUninstall);
			//
			// ProjectInstaller
			//
			this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller1,
            this.serviceInstaller1});
		}
		/// <summary>
		/// These are the two installers added to Installers in InitializeComponent; the service
		/// installer carries the name and both event handlers.
		/// </summary>
		private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
		private System.ServiceProcess.ServiceInstaller serviceInstaller1;
	}
	#endregion
}
