/*
 * Base for published events: Retain is read when publishing, and CreatedAt takes the local time of
 * construction.
 */
using System;

namespace Ralnebex.EventBus
{
    public abstract class EtoBase
    {
        public bool Retain { get; set; }
        public DateTime CreatedAt { get; set; }

        protected EtoBase()
        {
            CreatedAt = DateTime.Now;
        }
    }
}
