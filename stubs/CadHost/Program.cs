/*
 * Stand-in for the CAD host program, which is a whole host application and is not rebuilt here.
 * It plays the part of the host's Lisp and no more: it creates one SOLRERO.Interface for the whole
 * session and, for each line read from the session file (or standard input), `CE_Name arg1 arg2 …`,
 * calls that member of IManagedInterface by name late-bound, as COM dispatch would (a property line
 * with a value sets the property), and prints the result. As in the host, the calls run on the UI
 * thread inside its message loop, so windows they leave open stay live between lines; the lines are
 * read on a worker thread and the host ends when they end. Arguments are numbers, "quoted strings",
 * T and nil, and (a b c) lists for the object and array parameters; omitted trailing optional
 * arguments take their defaults. Results print as Lisp would show them:
 * arrays and lists as (…), strings quoted, nil for null or false, T for true. Lines starting with
 * ';' are comments. Started with the launcher's arguments (/product … /b …) it prints them and exits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CadHost
{
    public static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length > 0 && (args[0] == "/product" || args[0] == "/b"))
            {
                Console.WriteLine("CAD host started with: " + string.Join(" ", args));
                return 0;
            }
            TextReader session = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
            object addin = new SOLRERO.Interface();
            SynchronizationContext ui = new WindowsFormsSynchronizationContext();
            new Thread(() =>
            {
                string line;
                while ((line = session.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line == "" || line.StartsWith(";"))
                        continue;
                    ui.Send(_ =>
                    {
                        Console.WriteLine("> " + line);
                        try { Console.WriteLine(Format(Call(addin, line))); }
                        catch (Exception e) { Console.WriteLine("; error: " + (e.InnerException ?? e).Message); }
                    }, null);
                }
                ui.Post(_ => Application.ExitThread(), null);
            }) { IsBackground = true }.Start();
            Application.Run();
            return 0;
        }

        /// <summary>Calls one session line's member on the add-in and returns its result.</summary>
        public static object Call(object addin, string line)
        {
            List<object> words = Parse(line);
            string name = (string)((Symbol)words[0]).Name;
            List<object> values = words.Skip(1).ToList();
            MethodInfo method = typeof(SOLRERO.IManagedInterface).GetMethods()
                .Where(m => m.Name == name && m.GetParameters().Length >= values.Count &&
                            m.GetParameters().Skip(values.Count).All(p => p.IsOptional))
                .OrderBy(m => m.GetParameters().Length).FirstOrDefault();
            if (method == null)
            {
                PropertyInfo property = typeof(SOLRERO.IManagedInterface).GetProperty(name);
                if (property == null)
                    throw new MissingMethodException("no member " + name + " taking " + values.Count + " arguments");
                if (values.Count == 0)
                    return property.GetValue(addin);
                property.SetValue(addin, Convert(values[0], property.PropertyType));
                return null;
            }
            ParameterInfo[] parameters = method.GetParameters();
            object[] arguments = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
                arguments[i] = i < values.Count ? Convert(values[i], parameters[i].ParameterType) : parameters[i].DefaultValue;
            return method.Invoke(addin, arguments);
        }

        class Symbol { public string Name; }

        // Reads numbers, strings, T/nil, other words and (…) lists.
        static List<object> Parse(string text)
        {
            int pos = 0;
            List<object> items = new List<object>();
            while (true)
            {
                object item = ReadItem(text, ref pos);
                if (item == null && pos >= text.Length)
                    return items;
                items.Add(item);
            }
        }

        static object ReadItem(string text, ref int pos)
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
            if (pos >= text.Length)
                return null;
            if (text[pos] == '(')
            {
                pos++;
                List<object> list = new List<object>();
                while (true)
                {
                    while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
                    if (pos >= text.Length || text[pos] == ')') { pos++; return list.ToArray(); }
                    list.Add(ReadItem(text, ref pos));
                }
            }
            if (text[pos] == '"')
            {
                StringBuilder s = new StringBuilder();
                for (pos++; pos < text.Length && text[pos] != '"'; pos++)
                {
                    if (text[pos] == '\\' && pos + 1 < text.Length) pos++;
                    s.Append(text[pos]);
                }
                pos++;
                return s.ToString();
            }
            int start = pos;
            while (pos < text.Length && !char.IsWhiteSpace(text[pos]) && text[pos] != ')' && text[pos] != '(') pos++;
            string word = text.Substring(start, pos - start);
            int n;
            double d;
            if (int.TryParse(word, NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) return n;
            if (double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            if (word == "T") return true;
            if (word == "nil") return false;
            return new Symbol { Name = word };
        }

        // Marshals a Lisp value to a parameter type as COM's VARIANT coercion would.
        static object Convert(object value, Type type)
        {
            if (type.IsByRef)
                type = type.GetElementType();
            if (value is object[] && type.IsArray)
            {
                object[] items = (object[])value;
                Array array = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++)
                    array.SetValue(Convert(items[i], type.GetElementType()), i);
                return array;
            }
            if (value is Symbol)
                value = ((Symbol)value).Name;
            if (value is object[] && type == typeof(object))
            {
                // A list of reals or of strings travels as a typed safe array, any other as variants.
                object[] items = (object[])value;
                if (items.Length > 0 && items.All(v => v is int || v is double))
                    return Convert(value, typeof(double[]));
                if (items.Length > 0 && items.All(v => v is string))
                    return Convert(value, typeof(string[]));
            }
            if (type == typeof(object) || type.IsInstanceOfType(value))
                return value;
            if (value is bool && type != typeof(bool))
                value = (bool)value ? -1 : 0;
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>Shows a result as the host's Lisp prints it.</summary>
        public static string Format(object value)
        {
            if (value == null || value is bool && !(bool)value)
                return "nil";
            if (value is bool)
                return "T";
            if (value is string)
                return "\"" + value + "\"";
            if (value is double || value is float)
                return ((IFormattable)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is IEnumerable)
                return "(" + string.Join(" ", ((IEnumerable)value).Cast<object>().Select(Format)) + ")";
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
