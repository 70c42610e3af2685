/*
 * Holds a file's suggested name, extension and raw content bytes, all set once by the constructor
 * and read through properties with private setters.
 */
namespace Ixnoria.Common.Shared.ESad
{
    public class ExecutionClauseFile
    {
        public ExecutionClauseFile(string suggestedFileName, string fileExtension, byte[] fileContent)
        {
            SuggestedFileName = suggestedFileName;
            FileExtension = fileExtension;
            FileContent = fileContent;
        }

        public string SuggestedFileName { get; private set; }
        
        public string FileExtension { get; private set; }
        
        public byte[] FileContent { get; private set; }
    }
}
