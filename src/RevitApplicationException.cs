/*
 * Its only constructor copies another instance's Message into the base Exception, so a null
 * argument throws NullReferenceException.
 */
using System;
using System.Security.Permissions;

namespace UIFrameworkServices
{
    public class RevitApplicationException : System.Exception
    {
        //Copy constructor
        public RevitApplicationException(RevitApplicationException copy) : base( copy.Message )
        {
        }
    }
}
