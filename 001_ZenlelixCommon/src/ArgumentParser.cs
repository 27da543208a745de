/*
 * Turns a command-line argument array into a string dictionary and answers lookups on it,
 * converting a value to a typed struct only when it is read. Parse walks the array once. An
 * argument starting with '-' or '/' becomes a lower-cased key, and its value is the next argument
 * unless that one is also a switch. Any other argument is stored under its array index as the key.
 * Load replaces the dictionary, and the lookups use the dictionary's default case-sensitive
 * comparer, so callers pass switch names lower-case and without the leading character.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common
{
    public class ArgumentParser
    {
        private IDictionary<string, string> _parsedArguments;

        public ArgumentParser()
        {
            _parsedArguments = new Dictionary<string, string>();
        }

        public ArgumentParser(string[] args)
        {
            Load(args);
        }

        public void Load(string[] args)
        {
            _parsedArguments = Parse(args);
        }

        public bool Contains(string argument)
        {
            return _parsedArguments.ContainsKey(argument);
        }

        public bool TryGetValue(string argument, out string value)
        {
            return _parsedArguments.TryGetValue(argument, out value);
        }

        public string GetValue(string argument, string defaultValue)
        {
            string value;
            return !_parsedArguments.TryGetValue(argument, out value) ? defaultValue : value;
        }

        /// <summary>
        /// This returns false only when the key is absent. A value that is present but can't be
        /// converted throws FormatException; for example, a switch given with no value holds an
        /// empty string, which fails for numeric types.
        /// </summary>
        public bool TryGetValue<T>(string argument, IFormatProvider provider, out T value)
            where T : struct
        {
            string strValue;
            if (!_parsedArguments.TryGetValue(argument, out strValue))
            {
                value = default(T);
                return false;
            }
            value = ConvertValue<T>(strValue, provider);
            return true;
        }

        public T GetValue<T>(string argument, T defaultValue)
            where T : struct
        {
            return GetValue<T>(argument, null, defaultValue);
        }

        public T GetValue<T>(string argument, IFormatProvider provider, T defaultValue)
            where T : struct
        {
            T testValue;
            return !TryGetValue(argument, provider, out testValue) ? defaultValue : testValue;
        }

        private static bool IsSwitchArg(string arg)
        {
            // An empty argument is not a switch, so it is stored as a positional entry.
            return arg.Length > 0 && (arg[0] == '-' || arg[0] == '/');
        }

        public static IDictionary<string, string> Parse(string[] args)
        {
            var parsedArgs = new Dictionary<string, string>();

            if (args == null) { return parsedArgs; }

            for (var i = 0; i < args.Length; i++)
            {
                if (IsSwitchArg(args[i]))
                {
                    // For example, "-Verbose" becomes the key "verbose", and a lone "-" becomes
                    // the empty key.
                    var argument = args[i].Substring(1, args[i].Length - 1).ToLower();
                    // For example, {"-out","a.txt","-v","-q"} gives out="a.txt", v="" and q="".
                    if (i < args.Length - 1 && !IsSwitchArg(args[i + 1]))
                    {
                        // Add throws ArgumentException if a key repeats, as with "-v" and "/V",
                        // which both become "v".
                        parsedArgs.Add(argument, args[i + 1]);
                        i++;
                    }
                    else
                    {
                        parsedArgs.Add(argument, string.Empty);
                    }
                }
                else
                {
                    // The key is the array index, so indexes used by switches are skipped:
                    // {"in","-o","x","y"} gives "0"="in", o="x" and "3"="y".
                    parsedArgs.Add(i.ToString(), args[i]);
                }
            }

            return parsedArgs;
        }

        private static T ConvertValue<T>(string value, IFormatProvider provider)
        {
            if (value == null) { return default(T); }
            var valueType = typeof(T);

            try
            {
                // Any conversion error, including overflow, is rethrown as a FormatException with
                // the original exception kept as the inner exception.
                return (T)((IConvertible)value).ToType(valueType, provider);
            }
            catch (Exception x)
            {
                throw new FormatException(string.Format("Could not convert value: {0} to type: {1}", value, valueType), x);
            }
        }
    }
}
