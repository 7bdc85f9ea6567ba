/*
 * Holds the descriptive data of one resource file (name, path, MD5, size and last-modify time) as
 * a JsonFx opt-in type, so the serializer reads and writes only the five [JsonMember] properties.
 * Size and time stay strings exactly as given, with no parsing or checking. Each get/set method
 * reaches the same auto-property that direct access does.
 */
using UnityEngine;
using JsonFx.Json;


namespace DalneLio.Px
{
    [JsonOptIn]
    public class InfoNetResFile
    {
        /// <summary>
        /// The parameter order (name, path, size, time, MD5) differs from the property order, so
        /// callers passing positional arguments must follow this signature and not the
        /// declarations.
        /// </summary>
        public InfoNetResFile(string fileName, string filePath, string fileSize, string fileLastModifyTime, string fileMD5)
        {
            this.fileName = fileName;
            this.filePath = filePath;
            this.fileMD5 = fileMD5;
            this.fileSize = fileSize;
            this.fileLastModifyTime = fileLastModifyTime;
        }
        /// <summary>
        /// Leaves every property null until it is set.
        /// </summary>
        public InfoNetResFile()
        {

        }
        [JsonMember]
        public string fileName { get; set; }

        [JsonMember]
        public string filePath { get; set; }

        [JsonMember]
        public string fileMD5 { get; set; }

        [JsonMember]
        public string fileSize { get; set; }

        [JsonMember]
        public string fileLastModifyTime { get; set; }

        public string getFileName()
        {
            return fileName;
        }
        public void setFileName(string fileName)
        {
            this.fileName = fileName;
        }

        public string getFilePath()
        {
            return filePath;
        }

        public void setFilePath(string filePath)
        {
            this.filePath = filePath;
        }

        public string getFileLastModifyTime()
        {
            return fileLastModifyTime;
        }

        public void setFileLastModifyTime(string fileLastModifyTime)
        {
            this.fileLastModifyTime = fileLastModifyTime;
        }

        public string getFileMD5()
        {
            return fileMD5;
        }

        public void setFileMD5(string fileMD5)
        {
            this.fileMD5 = fileMD5;
        }

        public string getFileSize()
        {
            return fileSize;
        }

        public void setFileSize(string fileSize)
        {
            this.fileSize = fileSize;
        }


    }
}
