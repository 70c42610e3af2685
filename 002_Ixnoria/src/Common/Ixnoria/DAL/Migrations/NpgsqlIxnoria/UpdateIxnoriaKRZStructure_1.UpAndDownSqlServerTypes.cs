/*
 * Defines an Entity Framework Core migration, bound through its attributes to the
 * NpgsqlIxnoriaContext, whose migration id sets where it runs among that context's other
 * migrations. Up first issues a database-level alter that lists only previous annotations, then
 * creates the ixnoria_test_doors table. Down reverses only the table creation by dropping it. The
 * two steps in Up share no state. Down has no database-level step, so a rollback runs just the
 * drop. EF Core records which migration ids have been applied, so each direction runs once per
 * apply or revert.
 */
using System;


using Ixnoria.Common.Ixnoria.DAL.Contexts;

using Microsoft.EntityFrameworkCore.Infrastructure;

using Microsoft.EntityFrameworkCore.Migrations;



#nullable disable



namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria

{
    /// <inheritdoc />

    [DbContext(typeof(NpgsqlIxnoriaContext))]

    [Migration("20230711121329_UpdateIxnoriaKRZStructure_1")]

    public partial class UpdateIxnoriaKRZStructure_1 : Migration

    {

        /// <inheritdoc />

        protected override void Up(MigrationBuilder migrationBuilder)

        {

            // The chain records the annotations the database model carried before this migration:
            // the PostgreSQL enum types with their labels, a collation and an identity setting. It
            // adds no new annotation, so the operation describes a move from that annotated state
            // to one with none of these entries. The SQL that results, if any, comes from the
            // provider's migrations SQL generator comparing the old and new sets. Label strings
            // are kept exactly as the earlier model stored them, because that generator compares
            // them as recorded. This runs before CreateTable, but the new table's columns use no
            // enum type, so neither step depends on the other.
            migrationBuilder.AlterDatabase()

                .OldAnnotation("Npgsql:Enum:ixnoria_doorway_type", "keyboard,barcode,dynamic_barcode,card_mifare,card_issi,card_em,ibutton_dallas,ibutton_cyfral,fingerprint,custom")

                .OldAnnotation("Npgsql:Enum:ixnoria_intercom_type", "codec,rack,matrix")

                .OldAnnotation("Npgsql:Enum:ixnoria_notification_camera_alert", "alarm,face_detected,face_recognized,face_unrecognized,face_undetected,redirect_stat,redirect_log,redirect_zone_unknown,protocol_ispy,unknown")

                .OldAnnotation("Npgsql:Enum:ixnoria_notification_processed_status", "completed,pending,errored,rejected,deleted,queued")

                .OldAnnotation("Npgsql:Enum:ixnoria_notification_source", "xcams_alerts,xcams_log,xcams_stat,xcams_cmd,hikvision_monitor,license_plate,xiaomi_mijia,aqara_home")

                .OldAnnotation("Npgsql:Enum:ixnoria_notification_status", "completed,pending,errored,rejected,deleted,queued")

                .OldAnnotation("Npgsql:Enum:ixnoria_object_domain", "area,office")

                .OldAnnotation("Npgsql:Enum:ixnoria_object_sensitivity", "default,thief,doctor,attack")

                .OldAnnotation("Npgsql:Enum:ixnoria_object_status", "сompleted,norms_not_met,lease_expired,no_bank_account")

                .OldAnnotation("Npgsql:Enum:ixnoria_object_type", "field,rack,column,controller,uno,subdivision")

                .OldAnnotation("Npgsql:Enum:ixnoria_service", "redirect,video,intercom,sentry,protocol_ispy")

                .OldAnnotation("Npgsql:Enum:ixnoria_signalization_partition_type", "fire,heat,heatmove,heatgas,motionpir,motionradar,motionsense,motionvision,tech,shock,panic,perim,perimlock,lock,line,gas,rfid,sirena,door,defence,signalsystem,temperature,internetping,meteoparameter")

                .OldAnnotation("Npgsql:Enum:ixnoria_signalization_partition_zone_flap", "alarm_fire,alarm_fire_confirmed,alarm_burg,alarm_burg_confirmed,alarm_tamper,alarm_tamper_confirmed,alarm_gas,pre_alarm_burg,pre_alarm_fire,pre_alarm,unknown,norm,double_alarm,missing_temp,warning,power_failure,fault_battery,fault_power_supply,fault_power_supply_output,fault_output_current_consumption,low_temperature,high_temperature,frozen_temperature,high_temperature_healthcare,low_temperature_healthcare,autorestart,fatal_startup_firmware_error,wireless_receiver_jams,low_wireless_battery,low_battery,loss_connection_with_sensor_wireless_battery,coming_back_connection_with_sensor_wireless_battery,false_zone_start_status,bypass,overlap_sensors_wireless,recc_falseize,fault_when_detecting_zones,loss_connection_with_communicator,coming_back_communicator,fault_communicate_with_communicator,loss_first_channel,coming_back_first_channel,loss_second_channel,coming_back_second_channel,generic_fault_on_first_channel,generic_fault_on_second_channel,connection_fault_over_first_channel,connection_fault_over_second_channel,radio_channel_jamming,guard_zone_line_interruption,guard_zone_short_circuit,line_1_bus_1_interruption,line_1_bus_1_short_circuit,line_1_bus_2_interruption,line_1_bus_2_short_circuit,line_2_bus_1_interruption,line_2_bus_1_short_circuit,line_2_bus_2_interruption,line_2_bus_2_short_circuit,line_ethernet_1_fault,line_ethernet_2_fault,ethernet_modoule_1_current_state,ethernet_modoule_2_current_state,radire_chennal_went_on,doors_went_on,doors_went_off,long_door_open,fire_partitioned_on_partition,fire_partitioned_off_partition,perimetry_partitioned_on_partition,perimetry_partitioned_off_partition,perimetry_stock_partitioned_on_partition,perimetry_stock_partitioned_off_partition,perimetry_partitioned_will_on,perimetry_partitioned_will_off,alarm_medic,alarm_xbox_medic,alarm_panic,alarm_xbox_panic,alarm_wt,alarm_xbox_wt,alarm_tech,alarm_xbox_tech,alarm_tire,mass_and_len_electric_switch_s1,mass_and_len_electric_switch_s2,tech_on,tech_off,restore_tech,restore_tire,radio_relay_fault,power_supply_radio_relay_fault,communication_module_fault,alarm_normal_close_control,alarm_normal_open_control,break_normal_close_control,break_normal_open_control,alarm_roller_contact,wind,quantity_should_be_zero,quantity_in_perimetry,quantity_in_perimetry_without_tire,quantity_in_guard_stock,quantity_in_tehnology_stock,liquid_in_perimetry_more_4mm,liquid_in_perimetry_more_10mm,liquid_in_perimetry_more_20mm,liquid_under_pressure,redemption_under_pressure,temp_water_low_3,temp_water_low_10,temp_water_low_20,high_temperature_second_floor,small_quantity_of_liquid,remote_reset,fire_automatics_armed,frozen_water_temperature,long_no_fall_of_tires,reset_alarm,automatics_alinged,very_strong_wind,big_size_tires")

                .OldAnnotation("Npgsql:Enum:ixnoria_signalization_sensor_flap", "alarm_fire,alarm_fire_confirmed,alarm_burg,alarm_burg_confirmed,alarm_tamper,alarm_tamper_confirmed,alarm_gas,pre_alarm_burg,pre_alarm_fire,pre_alarm,unknown,norm,double_alarm,missing_temp,warning,power_failure,fault_battery,fault_power_supply,fault_power_supply_output,fault_output_current_consumption,low_temperature,high_temperature,frozen_temperature,high_temperature_healthcare,low_temperature_healthcare,autorestart,fatal_startup_firmware_error,wireless_receiver_jams,low_wireless_battery,low_battery,loss_connection_with_sensor_wireless_battery,coming_back_connection_with_sensor_wireless_battery,false_zone_start_status,bypass,overlap_sensors_wireless,recc_falseize,fault_when_detecting_zones,loss_connection_with_communicator,coming_back_communicator,fault_communicate_with_communicator,loss_first_channel,coming_back_first_channel,loss_second_channel,coming_back_second_channel,generic_fault_on_first_channel,generic_fault_on_second_channel,connection_fault_over_first_channel,connection_fault_over_second_channel,radio_channel_jamming,guard_zone_line_interruption,guard_zone_short_circuit,line_1_bus_1_interruption,line_1_bus_1_short_circuit,line_1_bus_2_interruption,line_1_bus_2_short_circuit,line_2_bus_1_interruption,line_2_bus_1_short_circuit,line_2_bus_2_interruption,line_2_bus_2_short_circuit,line_ethernet_1_fault,line_ethernet_2_fault,ethernet_modoule_1_current_state,ethernet_modoule_2_current_state,radire_chennal_went_on,doors_went_on,doors_went_off,long_door_open,fire_partitioned_on_partition,fire_partitioned_off_partition,perimetry_partitioned_on_partition,perimetry_partitioned_off_partition,perimetry_stock_partitioned_on_partition,perimetry_stock_partitioned_off_partition,perimetry_partitioned_will_on,perimetry_partitioned_will_off,alarm_medic,alarm_xbox_medic,alarm_panic,alarm_xbox_panic,alarm_wt,alarm_xbox_wt,alarm_tech,alarm_xbox_tech,alarm_tire,mass_and_len_electric_switch_s1,mass_and_len_electric_switch_s2,tech_on,tech_off,restore_tech,restore_tire,radio_relay_fault,power_supply_radio_relay_fault,communication_module_fault,alarm_normal_close_control,alarm_normal_open_control,break_normal_close_control,break_normal_open_control,alarm_roller_contact,wind,quantity_should_be_zero,quantity_in_perimetry,quantity_in_perimetry_without_tire,quantity_in_guard_stock,quantity_in_tehnology_stock,liquid_in_perimetry_more_4mm,liquid_in_perimetry_more_10mm,liquid_in_perimetry_more_20mm,liquid_under_pressure,redemption_under_pressure,temp_water_low_3,temp_water_low_10,temp_water_low_20,high_temperature_second_floor,small_quantity_of_liquid,remote_reset,fire_automatics_armed,frozen_water_temperature,long_no_fall_of_tires,reset_alarm,automatics_alinged,very_strong_wind,big_size_tires")

                .OldAnnotation("Npgsql:Enum:ixnoria_signalization_sensor_mode", "hold_close,hold_open,sensor,data,sound,drive,burglar,fire,preferentially,low,detector,reaction,full_reaction,short_response,response,conditions,overruns,mix,discord,mixdiscord,too_early,direction,inverse_direction,scapegoat,attraction,multireaction,refraction,floor_disk,fire_personal_alarm_limit_exceeded,alarms,alarms_power_supply,testing,kz,service,sentry_present,sentry,approach_deanonymization,person_deanonymization_bmp,person_deanonymization_sonet,detected_person,recognize_person,detected_estimation_age,detected_estimation_gender,detected_estimation_number_of_persons_area,detected_face_status,detected_person_counter,rule_line_crossing,destruction,person_in_area,map_shifting,person_lost_control,dangerous_situation,person_downstairs,handhold_up,physical_violence,aggression,thunder,invalid_image,snow,unknown,run_away,dissonant_sounds,fight,call_for_help,cry,road_accident_sound,consciousness_lost,danger_area_entrance,danger_area_violation,asymmetry,theft,robbery,fire_person,camera_screen_out,forbidden_zone_entrance,forbidden_zone_violation,smoke_optical,smoke_thermal,unauthorized_area_find,man_down,uneven_movement,fallen_body,falling_object,power_consumption,interprogram_video,detected_pulse,detected_facial_expression,collision,out_of_alert_area,out_of_alert_area_violation,detected_face_mask,face_violator,panic_audio,panic_visual,detected_movement,estimation_number,fall_actions,abnormal_behavior,asymmetry_abnormal,account_persons,fire_flame_detects,gun,knot,aggression_anomalies,weapon_detects,violator_age,violator_gender,violator_emotion,violator_height_predict,violator_skinclass,detected_smoke,no_movement,attacked_dog,attacked_bird,attacked_cat,attacked_horse,attacked_other_animal,abandoned_object,removed_object,crowd_forming,ammunition_detects,fine_detects,no_cap,no_gloves,face_action,boost,dialog_below,dialog_above")

                .OldAnnotation("Npgsql:Enum:ixnoria_signalization_sensor_visibility", "always,alarm,never")

                .OldAnnotation("Npgsql:Enum:camera_notification_status_source", "unknown,pps,etran")

                .OldAnnotation("Npgsql:Enum:camera_type", "analog,ip,fs,consolidator,clyent,clyentfs,notification,specify,unknown,autosearch")

                .OldAnnotation("Npgsql:Enum:ixnoria_dic_snmp_host_type", "xcams,zabbix")

                .OldAnnotation("Npgsql:Enum:ixnoria_dic_snmp_host_type_aspect", "common,att,baracuda,adax,nagrafon,sentry,common_xiaomi,common_aqara")

                .OldAnnotation("Npgsql:Enum:ixnoria_dic_snmp_snmp_aspect", "common,access,xbox,infinity,drvbox,gatebox,edge,npe_box,itv,intercom,onvif,bzn,vendor_access,vendor_xbox,vendor_infinity,vendor_hikvision")

                .OldAnnotation("Npgsql:Enum:drive_direction", "forward,reverse")

                .OldAnnotation("Npgsql:Enum:redirect_notification_method", "replace,duplicate")

                .OldAnnotation("Npgsql:Enum:signalization_transition_part_command", "arm,disarm,prv")

                .OldAnnotation("Npgsql:Enum:signalization_transition_partcommandmask2_command", "arm,disarm,prv")

                .OldAnnotation("Npgsql:Enum:tire_index_type", "correlation,distribution")

                .OldAnnotation("Npgsql:Enum:tire_movement_status", "enter,exit,none")

                .OldAnnotation("Npgsql:Enum:tire_trajectory_movement", "correct,right,uturn,straight,wrong,loitering,pedestrian,none")

                .OldAnnotation("Npgsql:Enum:tire_type", "bicycle,motorcycle,passenger_car,cross_country_vehicle,truck,bus,special_equipment,trailer,semitrailer,none")

                .OldAnnotation("Relational:Collation", "utf8_general_ci")

                .OldAnnotation("SqlServer:Identity", "1, 1");



            // The id column uses identity by default, which PostgreSQL emits as GENERATED BY
            // DEFAULT AS IDENTITY. An insert that omits id gets the next value from the identity
            // sequence, for example 1, then 2. An insert that supplies id explicitly is accepted,
            // but the sequence does not advance, so a later default can collide with that value on
            // the primary key. id_child must always be set, while id_parent may be null. Neither
            // column has a foreign key, so the database does not check either value against any
            // row. object_name is required and limited to 100 characters, and longer input is
            // rejected by PostgreSQL.
            migrationBuilder.CreateTable(

                name: "ixnoria_test_doors",

                columns: table => new

                {

                    id = table.Column<int>(type: "integer", nullable: false)

                        .Annotation("Npgsql:ValueGenerationStrategy", Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),

                    id_child = table.Column<int>(type: "integer", nullable: false),

                    id_parent = table.Column<int>(type: "integer", nullable: true),

                    object_name = table.Column<string>(type: "character varying(100)", maxLength: 100, nullable: false),

                },

                constraints: table => table.PrimaryKey("PK_ixnoria_test_doors", x => x.id));

        }



        /// <inheritdoc />

        protected override void Down(MigrationBuilder migrationBuilder)

        {

            // Reverting deletes ixnoria_test_doors together with any rows it holds, and those rows
            // cannot be recovered through a later Up. No AlterDatabase call appears here, so a
            // rollback does not replay the annotation list recorded in Up. After Down, the
            // database is left with whatever the provider produced when Up ran. Any migration that
            // depends on this table must be reverted before this one, because the drop removes the
            // primary key PK_ixnoria_test_doors together with the table.
            migrationBuilder.DropTable(name: "ixnoria_test_doors");

        }

    }



}
