using System.Collections;
using System.Windows.Forms;

namespace landatia
{
    /// <summary>
    /// The listings of the Sell tab (appstate.sell_listings). Add(listing) and the indexer are what
    /// XmlSerializer uses to load the list back from the state file.
    /// </summary>
    public class listing_list_class : CollectionBase
    {
        public void Add(listing l)
        {
            List.Add(l);
        }

        public listing this[int index]
        {
            get
            {
                return (listing)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Adds a new listing in the ADDED state with quantity 0 and returns its id. The id is the
        /// next value of appstate.sell_listing_unique_id. The SKU follows the SKU settings: an
        /// incrementing SKU of the selected template location, or else a time based one.
        /// </summary>
        public long Add(string code, string title, string category, string condition_id, string note, bool no_image, bool us_international, decimal price, long rank, bool fulfilled, bool preorder, bool drop_shipped)
        {
            listing l = new listing();

            Program.app_state.sell_listing_unique_id++;
            l.id = Program.app_state.sell_listing_unique_id;
            l.state = selling_item_state.ADDED;
            l.code = code;
            l.title = title;
            l.category = category;
            l.condition_id = condition_id;
            l.note = note;
            l.no_image = no_image;
            l.us_international = us_international;
            l.price = price;
            l.rank = rank;
            l.quantity = 0;
            l.fulfilled = fulfilled;
            l.preorder = preorder;
            l.drop_shipped = drop_shipped;

            if (Program.app_state.generate_incrementing_sku_flag)
            {
                // The index is taken first: it builds the default template, and so the selected
                // location, when there is none yet.
                long sku_index = Program.app_state.Get_New_SKU_Index_For_Current_Selected_Location();
                l.sku = Amazon.Generate_Incrementing_SKU(Program.app_state.template_selected_location, sku_index,
                    Program.app_state.use_price_in_sku_flag, Program.app_state.use_rank_in_sku_flag, price, rank);
            }
            else
            {
                l.sku = Amazon.Generate_Time_Based_Unique_SKU(Program.app_state.template_selected_location,
                    Program.app_state.use_price_in_sku_flag, Program.app_state.use_rank_in_sku_flag, price, rank);
            }

            Add(l);
            return l.id;
        }

        /// <summary>
        /// Returns null when no listing has this id.
        /// </summary>
        public listing Get_Listing_By_ID(long id)
        {
            foreach (listing l in List)
            {
                if (l.id == id)
                {
                    return l;
                }
            }
            return null;
        }

        public void Remove(long id)
        {
            listing l = Get_Listing_By_ID(id);
            if (l != null)
            {
                List.Remove(l);
            }
        }

        /// <summary>
        /// Removes every listing in the given state.
        /// </summary>
        public void Remove(selling_item_state state)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].state == state)
                {
                    RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Builds the group node of one state: "Added" or "Uploaded" with the count, and one child
        /// per listing whose Tag is the listing id as a long. The listing with the given id comes
        /// first, so the sell tree, which selects the group's first child, selects it; the others
        /// follow in the order they were added.
        /// </summary>
        public TreeNode Get_Listings_By_State_Return_Tree_Nodes(selling_item_state state, long id)
        {
            TreeNode root_node = new TreeNode();
            int total = 0;

            foreach (listing l in List)
            {
                if (l.state != state)
                    continue;

                TreeNode tn = new TreeNode(l.price.ToString("0.00") + " x" + l.quantity.ToString() + " " + (l.title.Length != 0 ? l.title : l.code));
                tn.Tag = l.id;
                if (l.id == id)
                {
                    root_node.Nodes.Insert(0, tn);
                }
                else
                {
                    root_node.Nodes.Add(tn);
                }
                total++;
            }

            if (state == selling_item_state.ADDED)
            {
                root_node.Text = "Added (" + total.ToString() + ")";
            }
            else
            {
                root_node.Text = "Uploaded (" + total.ToString() + ")";
            }
            root_node.Expand();
            return root_node;
        }
    }
}
