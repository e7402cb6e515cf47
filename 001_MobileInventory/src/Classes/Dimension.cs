namespace MobileInventory.Classes
{
    /// <summary>
    /// Package measurements: whole-number length, width and height plus a fractional weight. No
    /// units, ranges or non-negative checks are enforced.
    /// </summary>
    public class Dimension
    {
        private int _Length;
        public int Length
        {
            get
            {
                return _Length;
            }
            set
            {
                _Length = value;
            }
        }
        private int _Width;
        public int Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
            }
        }
        private int _Height;
        public int Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
            }
        }
        private float _Weight;
        public float Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                _Weight = value;
            }
        }
    }
}
