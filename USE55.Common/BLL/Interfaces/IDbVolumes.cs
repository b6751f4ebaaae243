using System.Collections.Generic;

namespace USE55.Common.BLL.Interfaces
{
    public interface IDbVolumes
    {
        /// <summary>
        /// UsedVolumes lists the volumes referenced by data, while VolumesList lists every volume
        /// defined.
        /// </summary>
        List<int> UsedVolumes { get; }
        List<int> VolumesList { get; }
        IDbVolume Volume(int id);
        IDbVolume PrimaryVolume();

        /// <summary>
        /// Поменять данные о томе.
        /// </summary>
        /// <param name="item">Том для замены.</param>
        void SetVolume(IDbVolume item);

        /// <summary>
        /// InsertVolume adds a new row and UpdateVolume changes an existing one, so the ID decides
        /// which one applies.
        /// </summary>
        void InsertVolume(IDbVolume volume);
        void UpdateVolume(IDbVolume volume);

        /// <summary>
        /// Удалить том с СУБД.
        /// </summary>
        /// <param name="item">Том для удаления.</param>
        void RemoveVolume(IDbVolume item);

        /// <summary>
        /// Удалить том с СУБД.
        /// </summary>
        /// <param name="id">Индекс удаляемого тома.</param>
        void RemoveVolume(int id);


        /// <summary>
        /// Creates an unsaved volume object; it reaches the database only through InsertVolume.
        /// </summary>
        IDbVolume CreateNew();
        IDbVolume CreateNew(string host, int port, int loading);

        /// <summary>
        /// Identifies the volume by host name rather than by ID.
        /// </summary>
        void UpdateVolumeVersion(string host, string version);

        /// <summary>
        /// Compares the given host name with the primary volume's host.
        /// </summary>
        bool IsPrimary(string hostname);
    }
}
