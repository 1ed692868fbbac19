/*
 * Builds a BindingList of sample RecordNew rows; the ID, company, value and processed flag of each
 * row come from its index, and only the required date is random.
 */
using System;

using System.ComponentModel;

namespace QuateRio.View
{
    public class DataHelper
    {
        public static BindingList<RecordNew> GetData(int count)
        {
            var r = new BindingList<RecordNew>();
            Random rnd = new Random();
            for (int i = 0; i < count; i++)
            {
                // j is 0 to 9, so RequiredDate falls between five days before and four days after
                // today.
                int j = rnd.Next(10);
                // Names repeat every seven rows. Even rows get (i+1)*123 and odd rows get i*231,
                // so i=2 gives 369 and i=3 gives 693.
                r.Add(new RecordNew
                {
                    ID = i + 100,
                    CompanyName = companies[i % companies.Length],
                    RequiredDate = DateTime.Today.AddDays(j - 5),
                    Value = i % 2 == 0 ? (i + 1) * 123 : i * 231,
                    Processed = (i % 2 == 0)
                });
            }
            return r;
        }

        public static string[] companies = new string[]
        {
            "Hanari Carnes<br> sdfasdf asdfasdf asdfasdf asdfasdf asdfasdf asdfasdf asdfasdf asdfasdf asdf asdf dsafasd ",
            "Que Delícia",
            "Romero y tomillo",
            "Mère Paillarde",
            "Comércio Mineiro",
            "Reggiani Caseifici",
            "Maison Dewey"
        };
    }
}
