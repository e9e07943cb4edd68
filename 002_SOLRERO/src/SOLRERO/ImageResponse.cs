/*
 * Holds four strings for a remote image job: its job value, a message, a status and a result URL.
 */
namespace SOLRERO
{
    public class ImageResponse
    {
        /// <summary>
        /// Each backing field is null until its property is set. The setters store any value,
        /// including null or empty, without checking it.
        /// </summary>
        private string jobField;
        private string messageField;
        private string statusField;
        private string result_urlField;

        public string job
        {
            get
            {
                return this.jobField;
            }
            set
            {
                this.jobField = value;
            }
        }

        public string message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public string result_url
        {
            get
            {
                return this.result_urlField;
            }
            set
            {
                this.result_urlField = value;
            }
        }
    }
}
