/*
 * Callback signatures carrying a chosen input file, output directory or hash type, or a
 * parameterless hash-file click.
 */
namespace Aldevik.Apps.HashTool
{    
    public delegate void InputFileSelectedHandler(string inputFile);
    public delegate void OutputDirectorySelectedHandler(string outputPath);
    public delegate void HashTypeSelectedHandler(HashType hashType);    
    public delegate void HashFileClickedHandler();        
}
