/*
 * Maps screen enum values to view model classes found by reflection and resolves them from the
 * service provider on each navigation. The first NavigateTo call scans the supplied types once.
 * Later calls look the value up by name, fetch an instance and notify subscribed observers before
 * returning it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;
using Ixnoria.Common.Shared.Behaviours.Observer;

namespace Ixnoria.Common.GUI.State.Navigation.ByAttribute;

internal class NavigationManager<TScreenTypeEnum> : BroadcasterBase<ScreenChangedEventArgs<TScreenTypeEnum>>, IDisplayedScreenManager<TScreenTypeEnum>
    where TScreenTypeEnum : Enum
{
    private readonly object LOCK = new object();
    private bool _isInitialized = false;
    private readonly IServiceProvider _serviceProvider;
    private readonly TypesToScanGetter _typesGetter;
    /// <summary>
    /// Keyed by the attribute string and matched against the enum value's ToString, so an attribute
    /// must spell a member name exactly.
    /// </summary>
    private readonly Dictionary<string, Type> _screenTypes = new Dictionary<string, Type>();

    public NavigationManager(IServiceProvider serviceProvider, TypesToScanGetter typesGetter)
    {
        _serviceProvider = serviceProvider;
        _typesGetter = typesGetter;
    }

    public IViewModelBase NavigateTo(TScreenTypeEnum screenType)
    {
        EnsureInitialized();

        var screenTypeStr = screenType.ToString();
        if (!_screenTypes.ContainsKey(screenTypeStr))
            throw new NotSupportedException("Screen type " + screenTypeStr);

        var screen = (IViewModelBase)_serviceProvider.GetService(_screenTypes[screenTypeStr]);
        NotifyObservers(observer => observer(new ScreenChangedEventArgs<TScreenTypeEnum>(screenType, screen)));
        return screen;
    }

    private void EnsureInitialized()
    {
        if (_isInitialized)
            return;
        lock (LOCK)
        {
            // Checked again under the lock so that two callers racing through the first navigation
            // scan only once.
            if (_isInitialized)
                return;
            var aTypes = _typesGetter.GetTypesToScan()
                .Where(x => !x.IsAbstract && !x.IsInterface && typeof(IViewModelBase).IsAssignableFrom(x));
            foreach (var t in aTypes)
            {
                var attr = t.GetCustomAttributes(typeof(ScreenTypeAttribute), false).FirstOrDefault() as
                    ScreenTypeAttribute;
                if (attr == null)
                    continue;
                var st = attr.Value;
                // If two classes carry the same attribute value, the one scanned last wins.
                _screenTypes[st] = t;
            }

            _isInitialized = true;
        }
    }
}
