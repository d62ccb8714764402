namespace landatia
{
    /// <summary>
    /// One item put up for sale on the Sell tab. It is kept in appstate.sell_listings and saved
    /// with the state file, so every field is public and the class has a parameterless
    /// constructor for XmlSerializer.
    /// </summary>
    public class listing
    {
        //Unique id taken from appstate.sell_listing_unique_id. Sell tree nodes carry it in Tag.
        public long id;
        //ADDED until the listing is uploaded, then UPLOADED.
        public selling_item_state state = selling_item_state.ADDED;
        public string sku = "";
        //The scanned or typed product code (ISBN, UPC, EAN or any code).
        public string code = "";
        public string title = "";
        public string category = "";
        //Amazon item condition id as text: "11" new, "1" to "10" used, collectible, refurbished.
        public string condition_id = "";
        public string note = "";
        public bool no_image;
        public bool us_international;
        public decimal price;
        //Sales rank in thousands, as the pricing data holds it.
        public long rank;
        public long quantity;
        public bool fulfilled;
        public bool preorder;
        public bool drop_shipped;
    }
}
