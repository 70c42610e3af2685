/*
 * Tags a view model class with the string that the navigation scan registers it under, to be
 * matched against enum member names.
 */
using System;

namespace Ixnoria.Common.GUI.State.Navigation.ByAttribute;

[AttributeUsage(AttributeTargets.Class)]
public class ScreenTypeAttribute : Attribute
{
    private readonly string _screenType;

    public ScreenTypeAttribute(string screenType)
    {
        _screenType = screenType;
    }

    public string Value => _screenType;
}
