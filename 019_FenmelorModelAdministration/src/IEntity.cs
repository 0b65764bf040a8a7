using System;
using Fenmelor.FrameworkExtensions;

namespace Fenmelor.Model.Administration
{

    /// <summary> <see cref="IEntity"/> stellt elementare Aspekte von Entitäten zur Verfügung, unter anderem ob 
    /// sie überhaupt gültig sind.</summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IEntity
    {
        /// <summary> <c>true</c> wenn das gesamte Object gültig ist. </summary>
        bool Valid { get; }
    }
}
