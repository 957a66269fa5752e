using System;

namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    /// <summary>
    /// Diese Exception wird geworfen, wenn eine Aufzeichnung nicht wiedergegeben oder gelöscht werden kann, da diese in 
    /// Verwendung ist.
    /// </summary>
    public class FileInUseException : Exception
    {
        /// <summary>
        /// Erzeugt eine neue Ausnahme vom Typ <see cref="FileInUseException"/>.
        /// </summary>
        public FileInUseException() : base()
        {
        }

        /// <summary>
        /// Erzeugt eine neue Ausnahme vom Typ <see cref="FileInUseException"/>.
        /// </summary>
        /// <param name="message">Die Nachricht.</param>
        public FileInUseException(string message) : base(message)
        {
        }
    }
}
