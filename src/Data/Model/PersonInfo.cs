/*
 * Plain person record: a long ID plus Name, JP and Memo strings.
 */
namespace HomeFinancing.Data.Model
{
    public class PersonInfo
    {
        public const string TABLE_NAME = "T_Person";

        public long ID;
        public string Name;
        public string JP;
        public string Memo;

        /// <summary>
        /// Text fields start empty, not null; ID stays zero.
        /// </summary>
        public PersonInfo()
        {
            Name = "";
            Memo = "";
            JP = "";
        }
    }
}
