namespace Zaltavan.FM.MultiTenancy;

/// <summary>
/// Being const, its value is compiled into every reader, so rebuild them after changing it.
/// </summary>
public static class MultiTenancyConsts
{
    /* Enable/disable multi-tenancy easily, in a single point.
     * Normally, this is true in an SaaS (software as a service) application.
     */
    public const bool IsEnabled = true;
}
