/*
 * Holds length limits for attachment fields, from 32 for group to 512 for description, and builds
 * a sort by name ascending.
 */
namespace Zaltavan.FM.Attachments
{
    public static class AttachmentConsts
    {
        private const string DefaultSorting = "{0}Name asc";
        public const int NameMaxLength = 128;
        public const int DescriptionMaxLength = 512;
        public const int EntityTypeMaxLength = 64;
        public const int GroupMaxLength = 32;
        public const int MimeTypeMaxLength = 128;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "Attachment.Name asc".
            return string.Format(DefaultSorting, withEntityName ? "Attachment." : string.Empty);
        }

    }
}
