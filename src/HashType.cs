/*
 * Hash algorithms a task can request, with Unknown as zero.
 */
namespace Aldevik.Apps.HashTool
{
    public enum HashType
    {
        Unknown = 0,
        MD5 = 1,
        SHA256 = 2,
    }
}
