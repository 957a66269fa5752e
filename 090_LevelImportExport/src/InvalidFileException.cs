/*
 * An exception that carries only a message about an invalid file.
 */
using System;

namespace LevelImportExport
{
    public class InvalidFileException : Exception
    {
        public InvalidFileException(string message)
            : base(message)
        {

        }
    }
}
