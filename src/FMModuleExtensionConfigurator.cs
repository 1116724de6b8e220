/*
 * Runs two module extension configuration steps, existing properties then extra properties, once
 * per process via a static OneTimeRunner.
 */
using Zaltavan.FM.Payments;
using Volo.Abp.Threading;
using Zaltavan.FM.Localization;

namespace Zaltavan.FM;

public static class FMModuleExtensionConfigurator
{
    private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();

    public static void Configure()
    {
        // Repeat calls return without running the two steps again.
        OneTimeRunner.Run(() =>
        {
            ConfigureExistingProperties();
            ConfigureExtraProperties();
        });
    }

    private static void ConfigureExistingProperties()
    {
     
    }

    private static void ConfigureExtraProperties()
    {
        
    }
}
