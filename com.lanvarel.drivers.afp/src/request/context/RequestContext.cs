/*
 * Base request state: a command code and an optional tag object, both fixed at construction.
 */
using System;

namespace com.lanvarel.drivers.afp.request.context
{
    public class RequestContext
    {
        protected readonly Afp.CmdCode CmdCode;
        protected readonly Object Tag;

        /// <summary>
        /// Leaves CmdCode at its enum default and Tag null.
        /// </summary>
        protected RequestContext()
        {
        }

        protected RequestContext(Afp.CmdCode cmdCode) : this(cmdCode, null)
        {
        }

        protected RequestContext(Afp.CmdCode cmdCode, Object tag)
        {
            CmdCode = cmdCode;
            Tag = tag;
        }

        public object GetTag()
        {
            return Tag;
        }
    }
}
