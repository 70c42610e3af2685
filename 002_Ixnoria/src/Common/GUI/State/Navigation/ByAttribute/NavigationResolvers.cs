namespace Ixnoria.Common.GUI.State.Navigation.ByAttribute;

/// <summary>
/// Resolvers that AddNavigationByAttributeService registers for navigation by ScreenTypeAttribute.
/// Nothing in the suite asks them for anything yet, so they carry no members.
/// </summary>
public interface IViewModelByViewResolver
{
}

public interface ITypeByViewModelTypeResolver
{
}

public interface IViewByViewModelResolver
{
}

internal class ByAttributeViewModelByViewResolver : IViewModelByViewResolver
{
}

internal class ByAttributeTypeByViewModelTypeResolver : ITypeByViewModelTypeResolver
{
}

internal class IViewByViewModelResolverNameGetter : IViewByViewModelResolver
{
}
