/*
 * Declares the members an editor implements: an editing id and state, the last object name, reset,
 * loading, preference and layout saving, the save variants, closing, printing and object creation.
 */
namespace LanviTec.Forms.Common
{
    using System;

    /// <summary>
    /// The editing steps every editor of the program offers.
    /// </summary>
    interface IStatChampEditor
    {
        Guid EditingID { get; set; }

        bool IsEditing { get; set; }

        string LastObjectName { get; set; }

        void ResetForm();

        void LoadEditObject(object editObject);

        void LoadDataControls();

        void SavePreferences();

        void SaveLayout();

        void Save();

        void SaveAndClose();

        void SaveAndNew();

        void CloseEditor();

        void PrintObject();

        bool SaveObject();

        object CreateObject();
    }
}
