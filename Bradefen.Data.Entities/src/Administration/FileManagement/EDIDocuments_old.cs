/*
 * Minimal holder that pairs an EDI file name with its raw bytes in FileData, and it derives from
 * no base entity.
 */
namespace Bradefen.Data.Entities.Administration.FileManagement
{
    public class EDIDocuments_old
    {

        #region public Properties


        public virtual string Name
        {
            get;
            set;
        }



        public virtual byte[] FileData
        {
            get;
            set;
        }
        #endregion

    }
}
