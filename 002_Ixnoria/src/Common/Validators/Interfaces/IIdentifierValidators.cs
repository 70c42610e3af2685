namespace Ixnoria.Common.Validators.Interfaces;

public interface IPeselValidator : IValidator
{
}

public interface IRegonValidator : IValidator
{
}

public interface INipValidator : IValidator
{
}

public interface IKrsValidator : IValidator
{
}

public interface INumerRachunkuValidator : IValidator
{
}
