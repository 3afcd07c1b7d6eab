namespace Load.Properties
{
    /// <summary>
    /// Ảnh của các nút và hình minh họa (Resources.resx).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Load.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        private static global::System.Drawing.Bitmap Anh(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static global::System.Drawing.Bitmap circled_column_24 => Anh("circled_column_24");
        internal static global::System.Drawing.Bitmap column => Anh("column");
        internal static global::System.Drawing.Bitmap cong_thuc_noi_suy_1_chieu => Anh("cong_thuc_noi_suy_1_chieu");
        internal static global::System.Drawing.Bitmap icon_load => Anh("icon_load");
        internal static global::System.Drawing.Bitmap icon_mong_don => Anh("icon_mong_don");
        internal static global::System.Drawing.Bitmap icons8_add_24 => Anh("icons8_add_24");
        internal static global::System.Drawing.Bitmap icons8_add_folder_24 => Anh("icons8_add_folder_24");
        internal static global::System.Drawing.Bitmap icons8_all_24 => Anh("icons8_all_24");
        internal static global::System.Drawing.Bitmap icons8_building_24 => Anh("icons8_building_24");
        internal static global::System.Drawing.Bitmap icons8_calculator_24 => Anh("icons8_calculator_24");
        internal static global::System.Drawing.Bitmap icons8_cancel_24 => Anh("icons8_cancel_24");
        internal static global::System.Drawing.Bitmap icons8_check_mark_24 => Anh("icons8_check_mark_24");
        internal static global::System.Drawing.Bitmap icons8_close_24 => Anh("icons8_close_24");
        internal static global::System.Drawing.Bitmap icons8_copy_24 => Anh("icons8_copy_24");
        internal static global::System.Drawing.Bitmap icons8_down_24 => Anh("icons8_down_24");
        internal static global::System.Drawing.Bitmap icons8_earthquake_24 => Anh("icons8_earthquake_24");
        internal static global::System.Drawing.Bitmap icons8_edit_241 => Anh("icons8_edit_241");
        internal static global::System.Drawing.Bitmap icons8_export_excel_24 => Anh("icons8_export_excel_24");
        internal static global::System.Drawing.Bitmap icons8_floor_plan_241 => Anh("icons8_floor_plan_241");
        internal static global::System.Drawing.Bitmap icons8_greek_pillar_base_24 => Anh("icons8_greek_pillar_base_24");
        internal static global::System.Drawing.Bitmap icons8_hardened_steel_fittings_24 => Anh("icons8_hardened_steel_fittings_24");
        internal static global::System.Drawing.Bitmap icons8_health_graph_24 => Anh("icons8_health_graph_24");
        internal static global::System.Drawing.Bitmap icons8_list_view_24 => Anh("icons8_list_view_24");
        internal static global::System.Drawing.Bitmap icons8_load_cargo_24 => Anh("icons8_load_cargo_24");
        internal static global::System.Drawing.Bitmap icons8_microsoft_access_24 => Anh("icons8_microsoft_access_24");
        internal static global::System.Drawing.Bitmap icons8_ok_24 => Anh("icons8_ok_24");
        internal static global::System.Drawing.Bitmap icons8_organization_24 => Anh("icons8_organization_24");
        internal static global::System.Drawing.Bitmap icons8_play_button_circled_24 => Anh("icons8_play_button_circled_24");
        internal static global::System.Drawing.Bitmap icons8_play_button_circled_241 => Anh("icons8_play_button_circled_241");
        internal static global::System.Drawing.Bitmap icons8_pouring_concrete_floor_24 => Anh("icons8_pouring_concrete_floor_24");
        internal static global::System.Drawing.Bitmap icons8_reinforced_concrete_24 => Anh("icons8_reinforced_concrete_24");
        internal static global::System.Drawing.Bitmap icons8_remove_24 => Anh("icons8_remove_24");
        internal static global::System.Drawing.Bitmap icons8_report_24 => Anh("icons8_report_24");
        internal static global::System.Drawing.Bitmap icons8_reports_24 => Anh("icons8_reports_24");
        internal static global::System.Drawing.Bitmap icons8_search_24 => Anh("icons8_search_24");
        internal static global::System.Drawing.Bitmap icons8_steel_24 => Anh("icons8_steel_24");
        internal static global::System.Drawing.Bitmap icons8_tape_measure_24 => Anh("icons8_tape_measure_24");
        internal static global::System.Drawing.Bitmap icons8_up_24 => Anh("icons8_up_24");
        internal static global::System.Drawing.Bitmap icons8_video_24 => Anh("icons8_video_24");
        internal static global::System.Drawing.Bitmap icons8_wall_24 => Anh("icons8_wall_24");
        internal static global::System.Drawing.Bitmap icons8_water_tower_24 => Anh("icons8_water_tower_24");
        internal static global::System.Drawing.Bitmap icons8_wind_24 => Anh("icons8_wind_24");
        internal static global::System.Drawing.Bitmap neo24 => Anh("neo24");
        internal static global::System.Drawing.Bitmap noi24 => Anh("noi24");
        internal static global::System.Drawing.Bitmap opened24 => Anh("opened24");
        internal static global::System.Drawing.Bitmap opened242 => Anh("opened242");
        internal static global::System.Drawing.Bitmap save24 => Anh("save24");
    }
}
