/*
 * Hardware and operating-system description of one computer, with each part given as text.
 */
namespace Ixnoria.Domain.Abstractions.Common;

public interface IComputerParameters
{
    string ComputerName { get; }
    string ProcessorInfo { get; }
    string GpuInfo { get; }
    string RamInfo { get; }
    string HddInfo { get; }
    string OperatingSystem { get; }
}
