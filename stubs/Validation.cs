// Stand-in for the validation resource of Volo.Abp.Validation, which no registry here serves: a
// resource type named by its attribute, with no texts.
using Volo.Abp.Localization;

namespace Volo.Abp.Validation.Localization;

[LocalizationResourceName("AbpValidation")]
public class AbpValidationResource
{
}
