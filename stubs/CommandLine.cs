// Stand-in for the CommandLineParser library's OptionAttribute: the served versions have no
// DefaultValue. Nothing parses a command line in this program, so there is no parser.
using System;

namespace CommandLine
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class OptionAttribute : Attribute
    {
        public OptionAttribute(string longName)
        {
        }

        public object DefaultValue { get; set; }
    }
}
