using System;

namespace mivatia
{
    /// <summary>
    /// Presence flags in the header byte of a packed dynamic_data record.
    /// </summary>
    public enum header_enum
    {
        salesrank_included = 1,
        total_offers_included = 2,
        all_offers_included = 4,
        new_offers_included = 8,
        featured_offers_included = 16,
        fba_offers_included = 32,
    };
}
