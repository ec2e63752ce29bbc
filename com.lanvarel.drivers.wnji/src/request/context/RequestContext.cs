/*
 * Base context that fixes a command code and an optional caller tag at construction. Subclasses
 * add their own per-command state.
 */
using System;
using Microsoft.SPOT;

namespace com.lanvarel.drivers.wnji.request.context
{
    public class RequestContext
    {
        protected readonly Wnji.CmdCode CmdCode;
        protected readonly Object Tag;

        /// <summary>
        /// The parameterless constructor leaves CmdCode at its default value and Tag null.
        /// </summary>
        protected RequestContext() { }

        protected RequestContext(Wnji.CmdCode cmdCode)
            : this(cmdCode, null) { }

        protected RequestContext(Wnji.CmdCode cmdCode, Object tag)
        {
            CmdCode = cmdCode;
            Tag = tag;
        }

        public Object GetTag()
        {
            return Tag;
        }

    }
}
