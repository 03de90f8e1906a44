/*
 * Carries either a result or an error between methods: Value or EValue hold the data, while Error
 * and the three strings describe a failure. The constructor and AddCodePoint each append the
 * caller's "Class:Method " to ErrorPoint, building a trail. Handle then either shows that trail in
 * an error window or runs the given action.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace Sefer_Pro
{

    public class RV<T>
    {
        public IEnumerable<T> EValue;
        public T Value { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorInfo { get; set; }
        public string ErrorPoint { get; set; }

        public void AddCodePoint()
        {
            StackTrace stackTrace = new StackTrace();
            MethodBase method = stackTrace.GetFrame(1).GetMethod();
            string str = method.ReflectedType.Name + ":" + method.Name;
            this.ErrorPoint = this.ErrorPoint + str + " ";
        }

        public bool Error { get; set; } = false;

        public RV()
        {
            StackTrace stackTrace = new StackTrace();
            MethodBase method = stackTrace.GetFrame(1).GetMethod();
            string str = method.ReflectedType.Name + ":" + method.Name;
            this.ErrorPoint = this.ErrorPoint + str + " ";
        }

        public void Handle( System.Action action)
        {
            if (this.Error)
            {
                new winShowError(this.ErrorPoint, this.ErrorMessage, this.ErrorInfo).Show();
            }
            else
                action();
        }
    }
}
