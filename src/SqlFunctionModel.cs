/*
 * Three holders, each wrapping one settable value: a double, an int and a string Name.
 */
namespace Model
{

    public class SqlFunctionModel
    {
        public double Value { get; set; }

    }

    public class SqlIntFunctionModel
    {
        public int Value { get; set; }

    }

    public class SqlScriptModel
    {
        public string Name { get; set; }

    }


}
