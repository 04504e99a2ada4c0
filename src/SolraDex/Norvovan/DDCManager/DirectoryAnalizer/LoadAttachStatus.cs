/*
 * Outcome codes for loading an attachment: success, missing, or access error.
 */
namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    public enum LoadAttachStatus
    {
        OK,
        ATTACH_NOT_FOUND,
        ATTACH_ACCESS_ERROR
    }
}
