/*
 * Value type pairing a string Tag with a list of strings. StrData stays null until assigned, as
 * reference fields do in a default struct.
 */
using System;
using System.Collections.Generic;

namespace Ats.Core
{
    public struct LineMessage
    {
        public string Tag;
        public List<String> StrData;
    }
}
