/*
 * Declares a FaultException subtype, so a service can raise it and WCF reports it to clients as a
 * SOAP fault.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WCF.Exceptions
{
    [Serializable]
    public class FileNotFoundException:FaultException
    {
        public FileNotFoundException() { }
        public FileNotFoundException(string message) : base(message) { }
        /// <summary>
        /// Rebuilds the exception from serialized data by passing it to the FaultException base.
        /// </summary>
        protected FileNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
