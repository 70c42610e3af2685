/*
 * Attribute that stores a Severity value given through its constructor.
 */
using System;

namespace Ixnoria.Launcher.Models
{
    public class SeverityAttribute : Attribute
    {
        public Severity Severity { get; set; }

        public SeverityAttribute(Severity severity)
        {
            Severity = severity;
        }
    }
}
