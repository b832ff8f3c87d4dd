using System;

namespace JALDERO.DBModule
{
    /// <summary>
    /// Base class of the table entities. It has no public members, so that none of them shows
    /// up in an entity's JSON.
    /// </summary>
    public abstract class BaseEntity
    {
    }
}
