/*
 * Base implementation of IStatChampEditor in which every property accessor and method is virtual
 * and throws a plain Exception. An editor class derives from it and overrides the members it
 * supports. Any member left alone fails at run time when called. An override that calls its base
 * member fails the same way, so overrides must not chain to base.
 */
using System;

namespace LanviTec.Forms.Common
{
    class StatChampEditor:IStatChampEditor
    {
        #region IStatChampEditor Members

        /// <summary>
        /// Overriding only the get accessor of one of these properties keeps this throwing set
        /// accessor, so a subclass that assigns the property must override both accessors.
        /// </summary>
        public virtual System.Guid EditingID
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual bool IsEditing
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual string LastObjectName
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual void ResetForm()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual void LoadEditObject(object obj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual void LoadDataControls()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual void SavePreferences()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual void SaveLayout()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Save, SaveAndClose and SaveAndNew each throw on their own. An override of SaveAndClose
        /// or SaveAndNew gets no saving from the others unless it calls an overridden Save itself.
        /// </summary>
        public virtual void Save()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual void SaveAndClose()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual void SaveAndNew()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual void CloseEditor()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Virtual, so a subclass can override this member; a call made through this
        /// base type reaches the override.
        /// </summary>
        public virtual void PrintObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The base supplies no default result: SaveObject yields no bool and CreateObject no
        /// object until they are overridden.
        /// </summary>
        public virtual bool SaveObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual object CreateObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
