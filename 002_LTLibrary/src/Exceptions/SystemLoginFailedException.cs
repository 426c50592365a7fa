using System;


namespace LT.Library.Exceptions
{
    /// <summary>
    /// Only a message constructor exists, so no inner exception can be attached.
    /// </summary>
    public class SystemLoginFailedException : Exception
    {
        public SystemLoginFailedException(string Message) : base(Message) { }
    }
}
