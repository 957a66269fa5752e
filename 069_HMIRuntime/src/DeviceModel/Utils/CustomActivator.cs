using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace HMI.Runtime.DeviceModel.Utils
{
    public class CustomActivator
    {
        /// <summary>
        /// Builds and compiles an expression tree once, so later constructions avoid reflection
        /// invoke cost; cache the result rather than calling this per object.
        /// </summary>
        public static ObjectActivator GetActivator(ConstructorInfo ctor)
        {
            Type type = ctor.DeclaringType;
            ParameterInfo[] paramsInfo = ctor.GetParameters();

            //create a single param of type object[]
            ParameterExpression param =
                Expression.Parameter(typeof(object[]), "args");

            Expression[] argsExp =
                new Expression[paramsInfo.Length];

            //pick each arg from the params array 
            //and create a typed expression of them
            for (int i = 0; i < paramsInfo.Length; i++)
            {
                // Each argument is read from args by position, so the caller's array must follow
                // the constructor's parameter order and length.
                Expression index = Expression.Constant(i);
                Type paramType = paramsInfo[i].ParameterType;

                Expression paramAccessorExp =
                    Expression.ArrayIndex(param, index);

                // Convert unboxes value types and casts reference types; a wrong element type
                // throws InvalidCastException when the activator runs, not here.
                Expression paramCastExp =
                    Expression.Convert(paramAccessorExp, paramType);

                argsExp[i] = paramCastExp;
            }

            //make a NewExpression that calls the
            //ctor with the args we just created
            NewExpression newExp = Expression.New(ctor, argsExp);

            //create a lambda with the New
            //Expression as body and our param object[] as arg
            LambdaExpression lambda =
                            Expression.Lambda(typeof(ObjectActivator), newExp, param);

            //compile it
            ObjectActivator compiled = (ObjectActivator)lambda.Compile();
            return compiled;
        }
    }
}
