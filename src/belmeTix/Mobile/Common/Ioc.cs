using Ninject.Core;

namespace belmeTix.Mobile.Common
{
    /// <summary>
    /// The program's container: forms and item number mappers are resolved through it. Program
    /// sets it at start with the program's module.
    /// </summary>
    public static class Ioc
    {
        public static IKernel Container { get; set; }
    }
}
