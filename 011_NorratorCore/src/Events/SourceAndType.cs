/*
 * Declares two enums that classify events by the component raising them and by message level.
 */
using System;
namespace Norrator.Core.Events
{
    public enum Source
    {
         Application,
         Network,
         Process,
         TaskProcess,
         NetworkWeb
    }

    public enum Type
    {
        Information, Warning, Error, Detailed, Debug
    }
}
