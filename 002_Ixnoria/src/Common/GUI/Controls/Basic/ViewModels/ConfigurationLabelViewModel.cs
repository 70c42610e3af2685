/*
 * Names the running configuration for a label by reading AppContext switches once, in the
 * constructor. Development is checked first, then integration testing, then production, so the
 * first switch that is present and true wins. With none set, the name is "N/A" and Visibility is
 * false. Both values are fixed after construction, so no change notification is raised.
 */
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System;
using System.Runtime;

namespace Ixnoria.Common.GUI.Controls.Basic.ViewModels
{
    internal class ConfigurationLabelViewModel : ViewModelBase
    {
        private readonly string _configurationName;
        private readonly bool _visibility;

        public ConfigurationLabelViewModel()
        {
            if (AppContext.TryGetSwitch("OnDevelopment", out var onDevelopment) && onDevelopment)
            {
                _configurationName = "Development";
            }
            else if (AppContext.TryGetSwitch("OnIntegrationTesting", out var onTesting) && onTesting)
            {
                _configurationName = "Integration Testing";
            }
            else if (AppContext.TryGetSwitch("OnProduction", out var onProduction) && onProduction)
            {
                _configurationName = "Production";
            }
            else
            {
                _configurationName = "N/A";
            }

            _visibility = _configurationName != "N/A";
        }

        public string ConfigurationName
        {
            get
            {
                return _configurationName;
            }
        }

        public bool Visibility
        {
            get
            {
                return _visibility;
            }
        }
    }
}
