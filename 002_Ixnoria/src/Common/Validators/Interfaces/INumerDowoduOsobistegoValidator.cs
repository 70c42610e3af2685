namespace Ixnoria.Common.Validators.Interfaces;

public interface INumerDowoduOsobistegoValidator : IValidator
{
}

public interface INumerPaszportuValidator : IValidator
{
}

public interface INumerRozliczeniowyBankuValidator : IValidator
{
}
