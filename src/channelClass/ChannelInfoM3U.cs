namespace channelClass {
    /// <summary>
    /// One scanned stream and the channel mapped onto it, as written to the M3U playlist.
    /// The mapping fields take grid cell values as they are.
    /// </summary>
    public class ChannelInfoM3U {
        public object TvhChNo { get; set; }
        public object TvhChNm { get; set; }
        public object TvhChTag { get; set; }
        public object TvhChLogo { get; set; }
        public object TvhChTvId { get; set; }
        public string TvhChRes { get; set; }
        public string TvhChIP { get; set; }
        public string TvhChImg { get; set; }
        public string Guid { get; set; }
    }
}
