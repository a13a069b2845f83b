using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace SymeRio.CommonControls.HelperClasses
{
   public class JsonDeserializer<T>
   {

      public static T DeserializeJsonFromUrl(string url)
      {
         // Download and decoding sit outside the try, so network errors still throw and only parse
         // failures return default(T).
         using (WebClient wc = new WebClient())
         {
            byte[] raw = wc.DownloadData(url);
            string webData = Encoding.UTF8.GetString(raw);


            try
            {
               return JsonConvert.DeserializeObject<T>(webData);
            }
            catch (Exception)
            {
               return default(T);
            }
         }
      }

      /// <summary>
      /// Throws on a missing file or malformed JSON because nothing is caught here.
      /// </summary>
      public static List<T> DeserializeJsonFromPathList(string path)
      {
         return JsonConvert.DeserializeObject<List<T>>(System.IO.File.ReadAllText(path));
      }

      public static T DeserializeJsonFromPath(string path)
      {
         return JsonConvert.DeserializeObject<T>(System.IO.File.ReadAllText(path));
      }

      /// <summary>
      /// Десериализация JSON в класс
      /// </summary>
      /// <param name="json">JSON в формате строки</param>
      public static T DeserializeJson(string json)
      {
         // Bad input yields default(T), which is null for reference types, so callers cannot tell
         // a failure from a JSON null.
         try
         {
            return JsonConvert.DeserializeObject<T>(json);
         }
         catch
         {
            return default(T);
         }

      }

      /// <summary>
      /// Сериализация класса в JSON
      /// </summary>
      /// <param name="json">Объект для сериализации</param>
      public static string Serialize(object json)
      {
         try
         {
            return JsonConvert.SerializeObject(json);
         }
         catch
         {
            return null;

         }
      }
   }
}
