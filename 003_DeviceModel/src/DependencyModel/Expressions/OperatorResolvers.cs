/*
 * Tables that map each operator enum value to the function that evaluates it and to the text used
 * to print it, grouped per operator family and per operand type. Evaluating code looks up the
 * operator and calls the returned delegate with both operand values; indexing with an operator
 * that has no entry throws KeyNotFoundException. The fields are public static and shared, so any
 * change to a table affects every expression that uses it.
 */
using DeviceModel.DependencyModel.Expressions;
using System;
using System.Collections.Generic;
namespace DeviceModel.DependencyModel.Expressions
{
    public static class ArithmethicOperatorResolver
    {
        public static Dictionary<ArithmeticOperator, Func<double, double, double>> ResolveDouble = new Dictionary<ArithmeticOperator, Func<double, double, double>> ()
        {
            { Expressions.ArithmeticOperator.ADD,  (a, b) => a + b },
            { Expressions.ArithmeticOperator.SUBTRACT,  (a, b) => a - b },
            { Expressions.ArithmeticOperator.DIVIDE,  (a, b) => a / b },
            { Expressions.ArithmeticOperator.MULTIPLY,  (a, b) => a * b }
        };
        /// <summary>
        /// Int arithmetic runs unchecked by default, so overflow wraps, and DIVIDE truncates toward
        /// zero, e.g. 7 / 2 gives 3 and -7 / 2 gives -3; dividing by zero throws
        /// DivideByZeroException, while ResolveDouble returns infinity or NaN instead.
        /// </summary>
        public static Dictionary<ArithmeticOperator, Func<int, int, int>> ResolveInt = new Dictionary<ArithmeticOperator, Func<int, int, int>>()
        {
            { Expressions.ArithmeticOperator.ADD,  (a, b) => a + b },
            { Expressions.ArithmeticOperator.SUBTRACT,  (a, b) => a - b },
            { Expressions.ArithmeticOperator.DIVIDE,  (a, b) => a / b },
            { Expressions.ArithmeticOperator.MULTIPLY,  (a, b) => a * b }
        };
        public static Dictionary<ArithmeticOperator, string> StringLookup = new Dictionary<ArithmeticOperator, string>()
        {
            { Expressions.ArithmeticOperator.ADD,  "+" },
            { Expressions.ArithmeticOperator.SUBTRACT,  "-" },
            { Expressions.ArithmeticOperator.DIVIDE,  "/" },
            { Expressions.ArithmeticOperator.MULTIPLY,  "*" }
        };
    }
    public static class BooleanOperatorResolver
    {
        /// <summary>
        /// Every entry takes two arguments so all operators share one delegate type; NOT ignores
        /// the second, so callers pass any placeholder for it, and XOR is true when exactly one
        /// side is true.
        /// </summary>
        public static Dictionary<BooleanOperator, Func<bool, bool, bool>> Resolve = new Dictionary<BooleanOperator, Func<bool, bool, bool>>()
        {
            { Expressions.BooleanOperator.AND,  (a, b) => a && b },
            { Expressions.BooleanOperator.OR,  (a, b) => a || b },
            { Expressions.BooleanOperator.XOR,  (a, b) => a ^ b },
            { Expressions.BooleanOperator.NOT,  (a, b) => !a },
        };
        public static Dictionary<BooleanOperator, string> StringLookup = new Dictionary<BooleanOperator, string>()
        {
            { Expressions.BooleanOperator.AND,  "AND" },
            { Expressions.BooleanOperator.OR,  "OR" },
            { Expressions.BooleanOperator.XOR,  "XOR" },
            { Expressions.BooleanOperator.NOT,  "NOT" },
        };
    }
    public static class CompareOperatorResolver
    {
        /// <summary>
        /// EQUAL prints as a single = sign, not the C# ==.
        /// </summary>
        public static Dictionary<CompareOperator, string> StringLookup = new Dictionary<CompareOperator, string>()
        {
            { Expressions.CompareOperator.EQUAL,  "=" },
            { Expressions.CompareOperator.GREATER,  ">" },
            { Expressions.CompareOperator.GREATER_EQUAL,  ">=" },
            { Expressions.CompareOperator.LESSER,  "<" },
            { Expressions.CompareOperator.LESSER_EQUAL,  "<=" },
            { Expressions.CompareOperator.NOT_EQUAL,  "!=" },
        };
        /// <summary>
        /// Float and double comparisons are exact, so EQUAL can be false for values that differ
        /// only by rounding, e.g. 0.1 + 0.2 against 0.3 in double; any comparison with NaN is false
        /// except NOT_EQUAL.
        /// </summary>
        public static Dictionary<CompareOperator, Func<float, float, bool>> ResolveFloat = new Dictionary<CompareOperator, Func<float, float, bool>>()
        {
            { Expressions.CompareOperator.EQUAL,  (a, b) => a == b },
            { Expressions.CompareOperator.GREATER,  (a, b) => a > b },
            { Expressions.CompareOperator.GREATER_EQUAL,  (a, b) => a >= b },
            { Expressions.CompareOperator.LESSER,  (a, b) => a < b },
            { Expressions.CompareOperator.LESSER_EQUAL,  (a, b) => a <= b },
            { Expressions.CompareOperator.NOT_EQUAL,  (a, b) => a != b },
        };
        public static Dictionary<CompareOperator, Func<double, double, bool>> ResolveDouble = new Dictionary<CompareOperator, Func<double, double, bool>>()
        {
            { Expressions.CompareOperator.EQUAL,  (a, b) => a == b },
            { Expressions.CompareOperator.GREATER,  (a, b) => a > b },
            { Expressions.CompareOperator.GREATER_EQUAL,  (a, b) => a >= b },
            { Expressions.CompareOperator.LESSER,  (a, b) => a < b },
            { Expressions.CompareOperator.LESSER_EQUAL,  (a, b) => a <= b },
            { Expressions.CompareOperator.NOT_EQUAL,  (a, b) => a != b },
        };
       /// <summary>
       /// Same six comparisons as the float and double tables, for int operands.
       /// </summary>
       public static Dictionary<CompareOperator, Func<int, int, bool>> ResolveInt = new Dictionary<CompareOperator, Func<int, int, bool>>()
        {
            { Expressions.CompareOperator.EQUAL,  (a, b) => a == b },
            { Expressions.CompareOperator.GREATER,  (a, b) => a > b },
            { Expressions.CompareOperator.GREATER_EQUAL,  (a, b) => a >= b },
            { Expressions.CompareOperator.LESSER,  (a, b) => a < b },
            { Expressions.CompareOperator.LESSER_EQUAL,  (a, b) => a <= b },
            { Expressions.CompareOperator.NOT_EQUAL,  (a, b) => a != b },
       };
    }

    public static class BitwiseOperatorResolve
    {
        /// <summary>
        /// Bitwise names carry a BIT_ prefix, so they differ from the boolean table's AND and OR.
        /// </summary>
        public static Dictionary<BitwiseOperator, string> StringLookup = new Dictionary<BitwiseOperator, string>()
        {
            { Expressions.BitwiseOperator.AND,  "BIT_AND" },
            { Expressions.BitwiseOperator.OR,  "BIT_OR" },
            { Expressions.BitwiseOperator.SHIFT_LEFT,  "BIT_S_LEFT" },
            { Expressions.BitwiseOperator.SHIFT_RIGHT,  "BIT_S_RIGHT" }
        };
        /// <summary>
        /// C# masks an int shift count to its low five bits, so 1 &lt;&lt; 33 gives 2, and &gt;&gt;
        /// on int is arithmetic, keeping the sign: -8 &gt;&gt; 1 gives -4.
        /// </summary>
        public static Dictionary<BitwiseOperator, Func<int, int, int>> Resolve = new Dictionary<BitwiseOperator, Func<int, int, int>>()
        {
            { Expressions.BitwiseOperator.AND,  (a, b) => a & b },
            { Expressions.BitwiseOperator.OR,  (a, b) => a | b },
            { Expressions.BitwiseOperator.SHIFT_LEFT,  (a, b) => a << b },
            { Expressions.BitwiseOperator.SHIFT_RIGHT,  (a, b) => a >> b }
        };
    }
}
