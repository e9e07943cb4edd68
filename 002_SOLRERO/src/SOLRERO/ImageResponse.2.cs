/*
 * Holds four string values — job, message, status and result_url — as plain read/write properties
 * with no checks. A new instance has all four set to null.
 */
namespace SOLRERO
{
    public class ImageResponse
    {
        private string jobValue;
        private string messageValue;
        private string statusValue;
        private string resultUrlValue;

        public ImageResponse()
        {
        }

        public string job
        {
            get
            {
                return this.jobValue;
            }
            set
            {
                this.jobValue = value;
            }
        }

        public string message
        {
            get
            {
                return this.messageValue;
            }
            set
            {
                this.messageValue = value;
            }
        }

        public string status
        {
            get
            {
                return this.statusValue;
            }
            set
            {
                this.statusValue = value;
            }
        }

        public string result_url
        {
            get
            {
                return this.resultUrlValue;
            }
            set
            {
                this.resultUrlValue = value;
            }
        }
    }
}
