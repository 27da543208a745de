using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using PosBootstrapApp;

// The Burn engine loads the assembly named in BootstrapperCore.config and finds its UI here.
[assembly: BootstrapperApplication(typeof(App))]
