/*
 * Pairs an integer index with a display string, both readable and writable, and returns the string
 * from ToString so the object appears as its text wherever it is turned into a string.
 */
namespace DrataVel.Reader.Demo.Frms
{
    public class PointItem
    {
        private int pointIndex;
        private string pointText;

        /// <summary>
        /// Leaves the index at zero and the text empty, so ToString returns an empty string rather
        /// than null for an item built this way.
        /// </summary>
        public PointItem()
        {
            this.pointText = "";
        }

        public PointItem(int pointIndex, string pointText)
        {
            this.pointText = "";
            this.pointIndex = pointIndex;
            this.pointText = pointText;
        }

        public override string ToString()
        {
            return this.pointText;
        }

        public int PointIndex
        {
            get
            {
                return this.pointIndex;
            }
            set
            {
                this.pointIndex = value;
            }
        }

        public string PointText
        {
            get
            {
                return this.pointText;
            }
            set
            {
                this.pointText = value;
            }
        }
    }
}
