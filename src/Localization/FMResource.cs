/*
 * Marker type for the localization resource registered under the name FM.
 */
using Volo.Abp.Localization;

namespace Zaltavan.FM.Localization;

[LocalizationResourceName("FM")]
public class FMResource
{

}
