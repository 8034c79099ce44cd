/*
 * Walks Districts.Data through each district's counties down to every postal code, printing one
 * line per postal code with its district and county names.
 */
#:project ../src/NorreRa.csproj
#:property PublishAot=false

using NorreRa;

foreach (var district in Districts.Data)
    foreach (var county in district.Counties)
        foreach (var postal in county.PostalCodes)
            Console.WriteLine($"{district.Name} / {county.Name}: {postal.Code4}-{postal.Code3} {postal.Name}");
