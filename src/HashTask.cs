/*
 * Mutable holder of one hashing job's input, output directory and type.
 */
namespace Aldevik.Apps.HashTool
{
    public class HashTask
    {
        public string InputFile;
        public string OutputDirectory;
        public HashType HashType;
    }
}
