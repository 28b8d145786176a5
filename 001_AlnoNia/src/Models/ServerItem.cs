namespace AlnoNia.Models
{
    /// <summary>
    /// A server of the list. A listed server's name has its country in the second dash-separated
    /// part (first two letters); it shows as that country and its number within the country.
    /// </summary>
    public class ServerItem
    {
        public string ServerName { get; }
        public string DisplayName { get; set; }
        public string FlagImage { get; set; }
        public bool IsCustom { get; set; }

        public ServerItem(string serverName, int number)
        {
            ServerName = serverName;
            var parts = serverName.Split('-');
            if (parts.Length < 2 || parts[1].Length < 2)
            {
                DisplayName = serverName;
                return;
            }
            var country = parts[1].Substring(0, 2).ToUpper();
            DisplayName = $"{country} {number}";
            FlagImage = $"flag_{country.ToLower()}.webp";
        }
    }
}
