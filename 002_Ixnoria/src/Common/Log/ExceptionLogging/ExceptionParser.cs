/*
 * Turns an exception into a multi-line text report framed by a fixed header and footer, with an
 * optional caller message. ParseRecursive walks the InnerException chain and, for
 * AggregateException and ReflectionTypeLoadException, recurses into each inner or loader
 * exception, writing nested trees depth first into one shared StringBuilder. Every exception
 * visited takes an ID from a static counter that all instances share under a lock, so IDs stay
 * distinct across threads until the counter wraps.
 */
using Ixnoria.Common.Log.Interfaces;
using System;
using System.Reflection;
using System.Text;

namespace Ixnoria.Common.Log.ExceptionLogging
{
    public class ExceptionParser : IExceptionParser
    {
        /// <summary>
        /// Marker line written before each exception treated as critical when the caller asks for
        /// critical indicators.
        /// </summary>
        private static readonly string FAILWHALE = "@";
        private static readonly object LOCK_OBJ = new object();
        private static long _aggregationExceptionID = 1;

        /// <summary>
        /// A null or whitespace message skips the message block. A null ex writes only header and
        /// footer, because the walk loop never runs.
        /// </summary>
        public string Parse(string message, Exception ex, bool addCriticalErrorIndicator = true)
        {
            //header
            var sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine(@"=== A Worry Just Came By ====");
            sb.AppendLine(@"");
            sb.AppendLine(@"╚(•⌂•)╝");
            sb.AppendLine(@"(҂`_´)");
            sb.AppendLine(@"<,︻╦╤─ ҉ ~ • 💣");
            if (!string.IsNullOrWhiteSpace(message))
            {
                sb.AppendLine(@"-----------------------------------------");
                sb.AppendLine(message);
                sb.AppendLine(@"-----------------------------------------");
            }

            //main logic
            ParseRecursive(ex, sb, addCriticalErrorIndicator);

            //footer
            sb.AppendLine(@"--------------------------------------------");
            sb.AppendLine(@"=== Use a Hug Along with That ====");
            sb.AppendLine(@"(づ｡◕‿‿◕｡)づ:･ﾟ✧");

            return sb.ToString();
        }

        public string Parse(Exception ex, bool addCriticalErrorIndicator = true)
        {
            return Parse(null, ex, addCriticalErrorIndicator);
        }

        /// <summary>
        /// Any exception thrown while formatting is caught here: the lines already written stay,
        /// and a block with ex.ToString() and the formatting exception is appended, so the failure
        /// does not reach the caller.
        /// </summary>
        private void ParseRecursive(Exception ex, StringBuilder sb, bool addCriticalErrorIndicator)
        {
            try
            {
                //main logic

                Exception subEx = ex;
                while (subEx != null)
                {
                    //next i
                    long i = GetNextID();

                    //failwhale if 'IFailWhaleSkippable' is not implemented
                    var isFailWhaleSkippable = (subEx is IFailWhaleSkippable) || (subEx is AggregateException);
                    // An AggregateException gets no marker itself, since each of its inner
                    // exceptions is marked on its own during recursion.
                    if (addCriticalErrorIndicator && !isFailWhaleSkippable)
                    {
                        sb.AppendLine(FAILWHALE);
                    }

                    //current exception type
                    string exeType = subEx.GetType().Name;

                    //exception info
                    sb.AppendLine(@"---------------");
                    sb.AppendLine(@"- Type : " + exeType);
                    // The ID appears twice, e.g. "- ID   : 7./7".
                    sb.AppendLine(string.Format(@"- ID   : {0}./{0}", i));
                    sb.AppendLine(@"-------------");
                    sb.AppendLine(subEx.Message);
                    // IFailWhaleSkippable exceptions show only their message, without a stack
                    // trace.
                    if (!(subEx is IFailWhaleSkippable))
                    {
                        sb.AppendLine(@"-------------");
                        sb.AppendLine(subEx.StackTrace);
                    }
                    sb.AppendLine(@"---");

                    //aggregated exs
                    var aggEx = subEx as AggregateException;
                    // Each child is labelled with the parent's ID and its position, e.g. "(7)  -
                    // 2/3  -", and receives its own IDs from the recursion.
                    if (aggEx != null && aggEx.InnerExceptions.Count > 0)
                    {
                        //preparation
                        var count = aggEx.InnerExceptions.Count;
                        sb.AppendLine();
                        sb.AppendLine(@"=========================");
                        sb.AppendLine(string.Format(@"{0} ({1}) Start  ", @"  Aggregation Exceptions", i));
                        for (int j = 1; j <= aggEx.InnerExceptions.Count; j++)
                        {
                            var currEx = aggEx.InnerExceptions[j - 1];
                            sb.AppendLine(@"=====");
                            sb.AppendLine(string.Format(@"{0} ({1})  -  {2}/{3}  -", @" ", i, j, count));
                            sb.AppendLine(@"=====");
                            ParseRecursive(currEx, sb, addCriticalErrorIndicator);
                        }
                    }

                    //types of exs
                    var reflectionTypeEx = subEx as ReflectionTypeLoadException;
                    // A null entry in LoaderExceptions writes only its label, because the
                    // recursive walk does nothing for null.
                    if (reflectionTypeEx != null && reflectionTypeEx.LoaderExceptions.Length > 0)
                    {
                        //preparation
                        var count = reflectionTypeEx.LoaderExceptions.Length;
                        sb.AppendLine();
                        sb.AppendLine(@"=========================");
                        sb.AppendLine(string.Format(@"{0} ({1}) Start    ", @"  Loader Exceptions", i));
                        for (int j = 1; j <= reflectionTypeEx.LoaderExceptions.Length; j++)
                        {
                            var currEx = reflectionTypeEx.LoaderExceptions[j - 1];
                            sb.AppendLine(@"=====");
                            sb.AppendLine(string.Format(@"{0} ({1})  -  {2}/{3}  -", @" ", i, j, count));
                            sb.AppendLine(@"=====");
                            ParseRecursive(currEx, sb, addCriticalErrorIndicator);
                        }
                    }

                    //next instance
                    if (subEx is AggregateException)
                    {
                        sb.AppendLine(@"-------------");
                        sb.AppendLine(@"=============");
                        // The walk stops because AggregateException.InnerException is the first of
                        // InnerExceptions, which the recursion above already wrote. Following it
                        // would print it twice.
                        subEx = null; //we covered all in ParseRecursive()
                    }
                    else
                    {
                        if (subEx.InnerException != null)
                        {
                            // When the chain continues, a separator is written, and
                            // IFailWhaleSkippable exceptions get a distinct "PW:" line.
                            sb.AppendLine((subEx is IFailWhaleSkippable) ? @"PW: --------------------------" : @"- -");
                            sb.AppendLine(@"---------------");
                        }
                        else
                        {
                            sb.AppendLine(@"-------------");
                            sb.AppendLine(@"=============");
                        }
                        subEx = subEx.InnerException;
                    }
                }
            }
            catch (Exception pexEx)
            {
                sb.AppendLine(@"-------------");
                sb.AppendLine(@"@(zzz)");
                sb.AppendLine(@"@\OTHER EXCEPTION OCCURRED WHILE LOGGING : ");
                sb.AppendLine(ex + "");
                sb.AppendLine(@"@/ Exception THAT I WASN'T ABLE TO LOG : ");
                sb.AppendLine(pexEx + "");
                sb.AppendLine(@"=============");
            }
        }

        /// <summary>
        /// When the counter reaches Int64.MaxValue it resets to 1 before returning, so neither 0
        /// nor MaxValue is ever handed out.
        /// </summary>
        private long GetNextID()
        {
            lock (LOCK_OBJ)
            {
                if (_aggregationExceptionID >= Int64.MaxValue)
                {
                    _aggregationExceptionID = 1;
                }
                var retVal = _aggregationExceptionID;
                _aggregationExceptionID++;
                return retVal;
            }
        }
    }
}
