using System.Windows;
using Ixnoria.Launcher.Core.View;
using Ixnoria.Launcher.GUI.Diagnostic;
using Ixnoria.Launcher.GUI.HostBuilders;
using Ixnoria.Launcher.GUI.ViewModels;
using Ixnoria.Launcher.GUI.Windows;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Ixnoria.Launcher;

/// <summary>
/// The Launcher's start: builds the host from the installers, shows MainWindow bound to
/// MainViewModel and starts the start-up flow of Core.EntryPoint.
/// </summary>
public partial class App : Application
{
    private readonly IHost _host;

    public App()
    {
        _host = Host.CreateDefaultBuilder()
            .AddCommon()
            .AddClient()
            .AddCore()
            .AddDAL()
            .AddInstallation()
            .AddNavigationService()
            .AddStores()
            .AddViewModels()
            .AddServices(addWebApiWithProductionConfigAutomatically: true)
            .ConfigureServices(services =>
            {
                services.AddSingleton<MainWindow>();
                services.AddSingleton<IAdvertisementWindowManager, AdvertisementWindowManager>();
                services.AddSingleton<IDiagnosticWindowManager, DiagnosticWindowManager>();
            })
            .Build();
    }

    protected override void OnStartup(StartupEventArgs e)
    {
        _host.Start();

        MainWindow = _host.Services.GetRequiredService<MainWindow>();
        MainWindow.DataContext = _host.Services.GetRequiredService<MainViewModel>();
        MainWindow.Show();

        // The flow runs on the thread pool and switches screens through MainViewModel.
        _host.Services.GetRequiredService<Core.EntryPoint>().Start();

        base.OnStartup(e);
    }

    protected override void OnExit(ExitEventArgs e)
    {
        _host.Dispose();
        base.OnExit(e);
    }
}
