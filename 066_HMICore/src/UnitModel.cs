/*
 * An immutable unit description: an integer id, a name and a symbol, all set once by the
 * constructor and exposed read-only.
 */
namespace HMI.Core
{
    public class UnitModel
    {
        private readonly int _id;
        private readonly string _name;
        private readonly string _symbol;

        public UnitModel(int id, string name, string symbol)
        {
            _id = id;
            _name = name;
            _symbol = symbol;
        }

        public int Id => _id;

        public string Name => _name;

        public string Symbol => _symbol;


    }
}
