/*
 * Carries the title, description and details text of an error, with a shared placeholder instance.
 */
namespace Fenmelor.Forms.ErrorDetails
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class ErrorDetailsModel 
    {
        public string Title { get; set; }

        public string Description { get; set; }

        public string Details { get; set; }

        /// <summary>
        /// Copies all three texts from m into this instance, so anything holding it sees the new
        /// values; a null m throws.
        /// </summary>
        public void Update(ErrorDetailsModel m)
        {
            Title = m.Title;
            Description = m.Description;
            Details = m.Details;
        }

        public static ErrorDetailsModel Default = new ErrorDetailsModel
        {
            Title = "Title",
            Description = "Description",
            Details = "Details"
        };
    }
}
