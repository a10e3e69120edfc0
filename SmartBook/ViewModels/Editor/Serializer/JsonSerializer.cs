/*
 * Saves any object to a file as indented JSON and reads a file back into a requested type, both
 * through Newtonsoft.Json with one shared settings object. Those settings add a converter that
 * writes an Avalonia Matrix as a flat array of nine numbers and rebuilds it from that array, so a
 * saved toolbox offset survives a restart. Newtonsoft's own serializer type shares this class's
 * name, so the converter names it in full.
 */
using System;
using System.IO;
using Avalonia;
using Newtonsoft.Json;

namespace SmartBook.ViewModels.Editor.Serializer
{
    /// <summary>
    /// Reads and writes the user's files as JSON.
    /// </summary>
    public static class JsonSerializer
    {
        /// <summary>
        /// Built once and reused by both reading and writing, so both directions always use the
        /// same Matrix converter.
        /// </summary>
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            Converters = { new MatrixConverter() }
        };

        /// <summary>
        /// The whole file is read into memory first; as File.ReadAllText does, a missing file
        /// throws rather than giving a default.
        /// </summary>
        public static T FromJsonFile<T>(string path) =>
            JsonConvert.DeserializeObject<T>(File.ReadAllText(path), Settings);

        /// <summary>
        /// Replaces any existing file at path; the folder must already exist, or File.WriteAllText
        /// throws.
        /// </summary>
        public static void ToJsonFile(string path, object value) =>
            File.WriteAllText(path, JsonConvert.SerializeObject(value, Formatting.Indented, Settings));

        /// <summary>
        /// A Matrix has no setters, so it is kept as its nine values.
        /// </summary>
        private class MatrixConverter : JsonConverter<Matrix>
        {
            /// <summary>
            /// Written row by row, M11 through M33, which is the index order ReadJson depends on.
            /// </summary>
            public override void WriteJson(JsonWriter writer, Matrix m, Newtonsoft.Json.JsonSerializer serializer) =>
                serializer.Serialize(writer, new[] { m.M11, m.M12, m.M13, m.M21, m.M22, m.M23, m.M31, m.M32, m.M33 });

            public override Matrix ReadJson(JsonReader reader, Type objectType, Matrix existingValue, bool hasExistingValue,
                Newtonsoft.Json.JsonSerializer serializer)
            {
                // Expects that nine-number order; a shorter array throws when it is indexed.
                var v = serializer.Deserialize<double[]>(reader);
                return new Matrix(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8]);
            }
        }
    }
}
