/*
 * Holds the groups of files offered for deletion, plus at most one clear-all entry. Each group has
 * a description, a restart flag and a default-selection flag. Add appends one group per call, and
 * each SetClearAllOption call replaces the previous clear-all entry.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Forms.VUntisFileDeleter
{
    [CppExport.Class(allowCopyCtor: false, allowDestructor: true, allowPubMem: false, allowProtMem: false, allowPrivMem: false, allowClassMembers: false, allowEnums: false)]
    public class VUntisFileDeleterModel
    {
        #region fields

        public List<Entity> Entities = new List<Entity>();
        /// <summary>
        /// Stays null until SetClearAllOption is called.
        /// </summary>
        public ClearAllOption ClearAll;

        public class Entity
        {
            public List<string> FilePaths;
            public string Description;
            public bool RequiresRestart;
            public bool SelectedByDefault;
        }

        public class ClearAllOption
        {
            public List<string> AdditionalFilePaths;
            public string Description;
            public bool RequiresRestart;
        }

        #endregion


        #region init

        [CppExport.Member]
        public VUntisFileDeleterModel()
        {
        }

        [CppExport.Member]
        public void Add( IEnumerable<string> paths, string description, bool requiresRestart, bool selectedByDefault )
        {
            // Each path is made absolute with Path.GetFullPath, so a relative "a.txt" is resolved
            // against the current directory. ToList runs before Entities.Add, so a path that
            // GetFullPath rejects throws and leaves Entities unchanged.
            this.Entities.Add( new VUntisFileDeleterModel.Entity
            {
                FilePaths = paths.Select( p => System.IO.Path.GetFullPath( p ) ).ToList(),
                Description = description,
                RequiresRestart = requiresRestart,
                SelectedByDefault = selectedByDefault

            });
        }

        [CppExport.Member]
        public void Add( string path, string description, bool requiresRestart, bool selectedByDefault )
        {
            // Wraps the single path in a one-element list so it goes through the same path
            // resolution.
            Add( new List<string> { path }, description, requiresRestart, selectedByDefault );
        }

        [CppExport.Member]
        public void SetClearAllOption( List<string> additionalPaths, string description, bool requiresRestart )
        {
            // Unlike Add, this does not resolve the paths and stores the caller's list object
            // itself, so later changes to that list show through.
            this.ClearAll = new VUntisFileDeleterModel.ClearAllOption
            {
                AdditionalFilePaths = additionalPaths,
                Description = description,
                RequiresRestart = requiresRestart
            };
        }

        #endregion
    }
}
