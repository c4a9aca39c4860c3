SET NAMES utf8mb4;
SET FOREIGN_KEY_CHECKS=0;

DROP TABLE IF EXISTS `y_school_year`;
CREATE TABLE `y_school_year` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `date_start` DATE NOT NULL,
  `date_end` DATE NOT NULL,
  `is_current` TINYINT(1) NOT NULL DEFAULT 0,
  `is_available` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `y_civil_year`;
CREATE TABLE `y_civil_year` (
  `id` INT NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `gender`;
CREATE TABLE `gender` (
  `id` TINYINT UNSIGNED NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `profession`;
CREATE TABLE `profession` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `id_national` VARCHAR(45) NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `user_rights`;
CREATE TABLE `user_rights` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `level` INT NOT NULL,
  `levelname` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `user`;
CREATE TABLE `user` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `username` VARCHAR(255) NULL,
  `firstname` VARCHAR(255) NULL,
  `lastname` VARCHAR(255) NULL,
  `email` VARCHAR(100) NULL,
  `phone` VARCHAR(45) NULL,
  `adresse` VARCHAR(255) NULL,
  `password` VARCHAR(255) NULL,
  `lastlogin` DATETIME NULL,
  `banned` TINYINT(1) NULL,
  `user_rights_id` INT NULL,
  `is_online` TINYINT(1) NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_user_user_rights1` FOREIGN KEY (`user_rights_id`) REFERENCES `user_rights` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `user_message_content`;
CREATE TABLE `user_message_content` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `content` TEXT NULL,
  `subject` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `user_message_reference`;
CREATE TABLE `user_message_reference` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `time_send` DATETIME NULL,
  `time_read` DATETIME NULL,
  `is_sent` TINYINT(1) NOT NULL DEFAULT 0,
  `sender_deleted` TINYINT(1) NULL,
  `receiver_deleted` TINYINT(1) NULL,
  `sender_id` INT NULL,
  `receiver_id` INT NULL,
  `user_message_content_id` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_user_message_reference_user1` FOREIGN KEY (`sender_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_user_message_reference_user2` FOREIGN KEY (`receiver_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_user_message_reference_user_message_content1` FOREIGN KEY (`user_message_content_id`) REFERENCES `user_message_content` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `gardadex_config`;
CREATE TABLE `gardadex_config` (
  `id` BIGINT NOT NULL AUTO_INCREMENT,
  `is_i_student_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_i_staff_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_i_teacher_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_nb_textbook_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_nb_staff_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_nb_rooms_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_nb_building_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_nb_equipement_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_nb_students_double_shift_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_nb_student_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_finance_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_nb_class_enable` TINYINT(1) NOT NULL DEFAULT 0,
  `is_nb_teacher_enable` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `table_additional_fields`;
CREATE TABLE `table_additional_fields` (
  `table_name` VARCHAR(64) NOT NULL,
  `field_name` VARCHAR(64) NOT NULL,
  `field_type` VARCHAR(2000) NOT NULL,
  `long_name` VARCHAR(255) NULL,
  PRIMARY KEY (`table_name`, `field_name`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `geo_division`;
CREATE TABLE `geo_division` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `is_main` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `geo_unit_type`;
CREATE TABLE `geo_unit_type` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `contains_demographic` TINYINT(1) NOT NULL DEFAULT 0,
  `rank` INT NOT NULL,
  `geo_division_id` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_geo_unit_type_geo_division1` FOREIGN KEY (`geo_division_id`) REFERENCES `geo_division` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `geo_unit`;
CREATE TABLE `geo_unit` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `id_national` VARCHAR(45) NULL,
  `zip_code` VARCHAR(45) NULL,
  `geo_unit_type_id` INT NOT NULL,
  `geo_unit_id_parent` INT NULL,
  `lineage` VARCHAR(1000) NULL,
  `depth` INT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_geo_unit_geo_unit1` FOREIGN KEY (`geo_unit_id_parent`) REFERENCES `geo_unit` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_geo_unit_geo_unit_type1` FOREIGN KEY (`geo_unit_type_id`) REFERENCES `geo_unit_type` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `geo_demography`;
CREATE TABLE `geo_demography` (
  `age` TINYINT UNSIGNED NOT NULL,
  `value` INT NOT NULL,
  `geo_unit_id` INT NOT NULL,
  `gender_id` TINYINT UNSIGNED NOT NULL,
  `y_civil_year_id` INT NOT NULL,
  PRIMARY KEY (`age`, `geo_unit_id`, `gender_id`, `y_civil_year_id`),
  CONSTRAINT `fk_geo_demography_gender1` FOREIGN KEY (`gender_id`) REFERENCES `gender` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_geo_demography_geo_unit1` FOREIGN KEY (`geo_unit_id`) REFERENCES `geo_unit` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_geo_demography_y_civil_year1` FOREIGN KEY (`y_civil_year_id`) REFERENCES `y_civil_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `es_education_system`;
CREATE TABLE `es_education_system` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `es_level`;
CREATE TABLE `es_level` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `es_education_system_id` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_es_level_es_education_system` FOREIGN KEY (`es_education_system_id`) REFERENCES `es_education_system` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `es_level_cycle`;
CREATE TABLE `es_level_cycle` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `age_admin` TINYINT UNSIGNED NOT NULL,
  `duration` TINYINT UNSIGNED NOT NULL,
  `rank` TINYINT UNSIGNED NOT NULL,
  `es_level_id` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_es_level_cycle_es_level1` FOREIGN KEY (`es_level_id`) REFERENCES `es_level` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `es_prog_orientation`;
CREATE TABLE `es_prog_orientation` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `es_level_cycle_id` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_es_prog_orientation_es_level_cycle1` FOREIGN KEY (`es_level_cycle_id`) REFERENCES `es_level_cycle` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `es_field_study`;
CREATE TABLE `es_field_study` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `es_prog_orientation_id` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_es_field_study_es_prog_orientation1` FOREIGN KEY (`es_prog_orientation_id`) REFERENCES `es_prog_orientation` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `es_educ_programme`;
CREATE TABLE `es_educ_programme` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `duration` TINYINT UNSIGNED NOT NULL,
  `es_level_cycle_id` INT NOT NULL,
  `es_prog_orientation_id` INT NOT NULL,
  `es_field_study_id` INT NOT NULL,
  `y_school_year_open` INT NOT NULL,
  `y_school_year_close` INT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_es_educ_programme_es_field_study1` FOREIGN KEY (`es_field_study_id`) REFERENCES `es_field_study` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_es_educ_programme_es_level_cycle1` FOREIGN KEY (`es_level_cycle_id`) REFERENCES `es_level_cycle` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_es_educ_programme_es_prog_orientation1` FOREIGN KEY (`es_prog_orientation_id`) REFERENCES `es_prog_orientation` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_es_educ_programme_y_school_year1` FOREIGN KEY (`y_school_year_open`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_es_educ_programme_y_school_year2` FOREIGN KEY (`y_school_year_close`) REFERENCES `y_school_year` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `es_diploma`;
CREATE TABLE `es_diploma` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(255) NOT NULL,
  `es_educ_programme_id` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_es_diploma_es_educ_programme1` FOREIGN KEY (`es_educ_programme_id`) REFERENCES `es_educ_programme` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `es_educ_programme_has_es_diploma`;
CREATE TABLE `es_educ_programme_has_es_diploma` (
  `es_educ_programme_id` INT NOT NULL,
  `es_diploma_id` INT NOT NULL,
  PRIMARY KEY (`es_educ_programme_id`, `es_diploma_id`),
  CONSTRAINT `fk_es_educ_programme_has_es_diploma_es_diploma1` FOREIGN KEY (`es_diploma_id`) REFERENCES `es_diploma` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_es_educ_programme_has_es_diploma_es_educ_programme1` FOREIGN KEY (`es_educ_programme_id`) REFERENCES `es_educ_programme` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `es_grade`;
CREATE TABLE `es_grade` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `es_educ_programme_id` INT NOT NULL,
  `rank` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_es_grade_es_educ_programme1` FOREIGN KEY (`es_educ_programme_id`) REFERENCES `es_educ_programme` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `es_subject`;
CREATE TABLE `es_subject` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `es_grade_subject`;
CREATE TABLE `es_grade_subject` (
  `es_subject_id` INT NOT NULL,
  `es_grade_id` INT NOT NULL,
  `required_hours` INT NULL,
  PRIMARY KEY (`es_subject_id`, `es_grade_id`),
  CONSTRAINT `fk_es_subject_has_es_grade_es_grade1` FOREIGN KEY (`es_grade_id`) REFERENCES `es_grade` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_es_subject_has_es_grade_es_subject1` FOREIGN KEY (`es_subject_id`) REFERENCES `es_subject` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `school_sector`;
CREATE TABLE `school_sector` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `school`;
CREATE TABLE `school` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `id_national` VARCHAR(45) NULL,
  `email` VARCHAR(100) NULL,
  `school_sector_id` INT NOT NULL,
  `y_school_year_open` INT NOT NULL,
  `y_school_year_close` INT NULL,
  `multi_sites` TINYINT(1) NULL,
  `director_name` VARCHAR(255) NULL,
  `address` VARCHAR(255) NULL,
  `tel` VARCHAR(45) NULL,
  `fax` VARCHAR(45) NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_school_school_sector1` FOREIGN KEY (`school_sector_id`) REFERENCES `school_sector` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_school_y_school_year1` FOREIGN KEY (`y_school_year_open`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_school_y_school_year2` FOREIGN KEY (`y_school_year_close`) REFERENCES `y_school_year` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `school_branch_type`;
CREATE TABLE `school_branch_type` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `school_branch`;
CREATE TABLE `school_branch` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `school_id` INT NOT NULL,
  `school_branch_type_id` INT NULL,
  `y_school_year_open` INT NOT NULL,
  `y_school_year_close` INT NULL,
  `address` VARCHAR(255) NULL,
  `tel` VARCHAR(45) NULL,
  `fax` VARCHAR(45) NULL,
  `email` VARCHAR(100) NULL,
  `longitude` DOUBLE NULL,
  `latitude` DOUBLE NULL,
  `completed_educ_prog` TINYINT(1) NULL,
  `id_national` VARCHAR(45) NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_school_branch_school1` FOREIGN KEY (`school_id`) REFERENCES `school` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_school_branch_school_branch_type1` FOREIGN KEY (`school_branch_type_id`) REFERENCES `school_branch_type` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_school_branch_y_school_year1` FOREIGN KEY (`y_school_year_open`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_school_branch_y_school_year2` FOREIGN KEY (`y_school_year_close`) REFERENCES `y_school_year` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `school_location`;
CREATE TABLE `school_location` (
  `geo_division_id` INT NOT NULL,
  `geo_unit_id` INT NOT NULL,
  `school_branch_id` INT NOT NULL,
  PRIMARY KEY (`geo_division_id`, `geo_unit_id`, `school_branch_id`),
  CONSTRAINT `fk_school_location_geo_division1` FOREIGN KEY (`geo_division_id`) REFERENCES `geo_division` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_school_location_geo_unit1` FOREIGN KEY (`geo_unit_id`) REFERENCES `geo_unit` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_school_location_school_branch1` FOREIGN KEY (`school_branch_id`) REFERENCES `school_branch` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `school_branch_educ_prog`;
CREATE TABLE `school_branch_educ_prog` (
  `school_branch_id` INT NOT NULL,
  `es_educ_programme_id` INT NOT NULL,
  `nb_student` INT NULL,
  `y_school_year_open` INT NOT NULL,
  `y_school_year_close` INT NULL,
  PRIMARY KEY (`school_branch_id`, `es_educ_programme_id`),
  CONSTRAINT `fk_school_branch_educ_prog_es_educ_programme1` FOREIGN KEY (`es_educ_programme_id`) REFERENCES `es_educ_programme` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_school_branch_educ_prog_school_branch1` FOREIGN KEY (`school_branch_id`) REFERENCES `school_branch` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_school_branch_educ_prog_y_school_year1` FOREIGN KEY (`y_school_year_open`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_school_branch_educ_prog_y_school_year2` FOREIGN KEY (`y_school_year_close`) REFERENCES `y_school_year` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `user_access_school`;
CREATE TABLE `user_access_school` (
  `user_id` INT NOT NULL,
  `school_id` INT NOT NULL,
  PRIMARY KEY (`user_id`, `school_id`),
  CONSTRAINT `fk_user_access_school_school1` FOREIGN KEY (`school_id`) REFERENCES `school` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_user_access_school_user1` FOREIGN KEY (`user_id`) REFERENCES `user` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `user_access_unit`;
CREATE TABLE `user_access_unit` (
  `user_id` INT NOT NULL,
  `geo_unit_id` INT NOT NULL,
  PRIMARY KEY (`user_id`, `geo_unit_id`),
  CONSTRAINT `fk_user_access_unit_geo_unit1` FOREIGN KEY (`geo_unit_id`) REFERENCES `geo_unit` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_user_access_unit_user1` FOREIGN KEY (`user_id`) REFERENCES `user` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `cat_building`;
CREATE TABLE `cat_building` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `cat_building_ownership`;
CREATE TABLE `cat_building_ownership` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `cat_equipment`;
CREATE TABLE `cat_equipment` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `es_level_cycle_id` INT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_cat_equipment_es_level_cycle1` FOREIGN KEY (`es_level_cycle_id`) REFERENCES `es_level_cycle` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `cat_equipment_status`;
CREATE TABLE `cat_equipment_status` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `cat_room`;
CREATE TABLE `cat_room` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NULL,
  `es_level_cycle_id` INT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_cat_room_es_level_cycle1` FOREIGN KEY (`es_level_cycle_id`) REFERENCES `es_level_cycle` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `cat_wall`;
CREATE TABLE `cat_wall` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `cat_wall_state`;
CREATE TABLE `cat_wall_state` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `cat_staff`;
CREATE TABLE `cat_staff` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `es_level_cycle_id` INT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_cat_staff_es_level_cycle1` FOREIGN KEY (`es_level_cycle_id`) REFERENCES `es_level_cycle` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `cat_student`;
CREATE TABLE `cat_student` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `cat_teacher`;
CREATE TABLE `cat_teacher` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NULL,
  `es_level_cycle_id` INT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_cat_teacher_es_level_cycle1` FOREIGN KEY (`es_level_cycle_id`) REFERENCES `es_level_cycle` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `f_nature`;
CREATE TABLE `f_nature` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `f_category_type`;
CREATE TABLE `f_category_type` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `f_nature_id` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_f_category_type_f_nature1` FOREIGN KEY (`f_nature_id`) REFERENCES `f_nature` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `f_category`;
CREATE TABLE `f_category` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  `f_category_type_id` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_f_category_f_category_type1` FOREIGN KEY (`f_category_type_id`) REFERENCES `f_category_type` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `f_source`;
CREATE TABLE `f_source` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`id`)
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `f_operation`;
CREATE TABLE `f_operation` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `description` VARCHAR(255) NOT NULL,
  `amount` DOUBLE NOT NULL,
  `f_source_id` INT NULL,
  `f_category_id` INT NULL,
  `y_school_year_id` INT NOT NULL,
  `school_branch_id` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_f_school_branch_f_category1` FOREIGN KEY (`f_category_id`) REFERENCES `f_category` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_f_school_branch_f_source1` FOREIGN KEY (`f_source_id`) REFERENCES `f_source` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_f_school_branch_school_branch1` FOREIGN KEY (`school_branch_id`) REFERENCES `school_branch` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_f_school_branch_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `nb_building`;
CREATE TABLE `nb_building` (
  `value` DECIMAL(18,2) NOT NULL,
  `y_school_year_id` INT NOT NULL,
  `cat_building_id` INT NOT NULL,
  `cat_building_ownership_id` INT NOT NULL,
  `school_branch_id` INT NOT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  PRIMARY KEY (`y_school_year_id`, `cat_building_id`, `cat_building_ownership_id`, `school_branch_id`),
  CONSTRAINT `fk_nb_building_cat_building1` FOREIGN KEY (`cat_building_id`) REFERENCES `cat_building` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_building_cat_building_ownership1` FOREIGN KEY (`cat_building_ownership_id`) REFERENCES `cat_building_ownership` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_building_school_branch1` FOREIGN KEY (`school_branch_id`) REFERENCES `school_branch` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_building_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_building_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_building_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `nb_class`;
CREATE TABLE `nb_class` (
  `nb_of_classes` INT NULL,
  `nb_of_seats` INT NULL,
  `y_school_year_id` INT NOT NULL,
  `school_branch_educ_prog_school_branch_id` INT NOT NULL,
  `school_branch_educ_prog_es_educ_programme_id` INT NOT NULL,
  `es_grade_id` INT NOT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  PRIMARY KEY (`y_school_year_id`, `school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`, `es_grade_id`),
  CONSTRAINT `fk_nb_class_es_grade1` FOREIGN KEY (`es_grade_id`) REFERENCES `es_grade` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_class_school_branch_educ_prog1` FOREIGN KEY (`school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`) REFERENCES `school_branch_educ_prog` (`school_branch_id`, `es_educ_programme_id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_class_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_class_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_class_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `nb_class_multigrade`;
CREATE TABLE `nb_class_multigrade` (
  `nb_of_classes` INT NULL,
  `nb_of_seats` INT NULL,
  `es_grade_id` INT NOT NULL,
  `y_school_year_id` INT NOT NULL,
  `school_branch_educ_prog_school_branch_id` INT NOT NULL,
  `school_branch_educ_prog_es_educ_programme_id` INT NOT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  PRIMARY KEY (`es_grade_id`, `y_school_year_id`, `school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`),
  CONSTRAINT `fk_nb_class_multigrade_es_grade1` FOREIGN KEY (`es_grade_id`) REFERENCES `es_grade` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_class_multigrade_school_branch_educ_prog1` FOREIGN KEY (`school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`) REFERENCES `school_branch_educ_prog` (`school_branch_id`, `es_educ_programme_id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_class_multigrade_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_class_multigrade_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_class_multigrade_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `nb_equipment`;
CREATE TABLE `nb_equipment` (
  `value` DECIMAL(18,2) NULL,
  `y_school_year_id` INT NOT NULL,
  `cat_equipment_id` INT NOT NULL,
  `cat_equipment_status_id` INT NOT NULL,
  `school_branch_id` INT NOT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  PRIMARY KEY (`y_school_year_id`, `cat_equipment_id`, `cat_equipment_status_id`, `school_branch_id`),
  CONSTRAINT `fk_nb_equipment_cat_equipment1` FOREIGN KEY (`cat_equipment_id`) REFERENCES `cat_equipment` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_equipment_cat_equipment_status1` FOREIGN KEY (`cat_equipment_status_id`) REFERENCES `cat_equipment_status` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_equipment_school_branch1` FOREIGN KEY (`school_branch_id`) REFERENCES `school_branch` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_equipment_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_equipment_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_equipment_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `nb_rooms`;
CREATE TABLE `nb_rooms` (
  `value` DECIMAL(18,2) NULL,
  `y_school_year_id` INT NOT NULL,
  `cat_room_id` INT NOT NULL,
  `cat_wall_state_id` INT NOT NULL,
  `cat_wall_id` INT NOT NULL,
  `school_branch_id` INT NOT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  PRIMARY KEY (`y_school_year_id`, `cat_room_id`, `cat_wall_state_id`, `cat_wall_id`, `school_branch_id`),
  CONSTRAINT `fk_nb_rooms_cat_room1` FOREIGN KEY (`cat_room_id`) REFERENCES `cat_room` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_rooms_cat_wall1` FOREIGN KEY (`cat_wall_id`) REFERENCES `cat_wall` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_rooms_cat_wall_state1` FOREIGN KEY (`cat_wall_state_id`) REFERENCES `cat_wall_state` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_rooms_school_branch1` FOREIGN KEY (`school_branch_id`) REFERENCES `school_branch` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_rooms_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_rooms_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_rooms_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `nb_staff`;
CREATE TABLE `nb_staff` (
  `value` DECIMAL(18,2) NULL,
  `y_school_year_id` INT NOT NULL,
  `cat_staff_id` INT NOT NULL,
  `gender_id` TINYINT UNSIGNED NOT NULL,
  `school_branch_id` INT NOT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  PRIMARY KEY (`y_school_year_id`, `cat_staff_id`, `gender_id`, `school_branch_id`),
  CONSTRAINT `fk_nb_staff_cat_staff1` FOREIGN KEY (`cat_staff_id`) REFERENCES `cat_staff` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_staff_gender1` FOREIGN KEY (`gender_id`) REFERENCES `gender` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_staff_school_branch1` FOREIGN KEY (`school_branch_id`) REFERENCES `school_branch` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_staff_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_staff_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_staff_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `nb_student`;
CREATE TABLE `nb_student` (
  `value` DECIMAL(18,2) NOT NULL,
  `y_school_year_id` INT NOT NULL,
  `cat_student_id` INT NOT NULL,
  `es_grade_id` INT NOT NULL,
  `gender_id` TINYINT UNSIGNED NOT NULL,
  `age` INT NOT NULL,
  `school_branch_educ_prog_school_branch_id` INT NOT NULL,
  `school_branch_educ_prog_es_educ_programme_id` INT NOT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  PRIMARY KEY (`y_school_year_id`, `cat_student_id`, `es_grade_id`, `gender_id`, `age`, `school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`),
  CONSTRAINT `fk_nb_student_cat_student1` FOREIGN KEY (`cat_student_id`) REFERENCES `cat_student` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_student_es_grade1` FOREIGN KEY (`es_grade_id`) REFERENCES `es_grade` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_student_gender1` FOREIGN KEY (`gender_id`) REFERENCES `gender` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_student_school_branch_educ_prog1` FOREIGN KEY (`school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`) REFERENCES `school_branch_educ_prog` (`school_branch_id`, `es_educ_programme_id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_student_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_student_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_student_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `nb_students_double_shift`;
CREATE TABLE `nb_students_double_shift` (
  `value` INT NOT NULL,
  `y_school_year_id` INT NOT NULL,
  `school_branch_educ_prog_school_branch_id` INT NOT NULL,
  `school_branch_educ_prog_es_educ_programme_id` INT NOT NULL,
  `gender_id` TINYINT UNSIGNED NOT NULL,
  `es_grade_id` INT NOT NULL,
  `cat_student_id` INT NOT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  PRIMARY KEY (`y_school_year_id`, `school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`, `gender_id`, `es_grade_id`, `cat_student_id`),
  CONSTRAINT `fk_nb_students_double_shift_cat_student1` FOREIGN KEY (`cat_student_id`) REFERENCES `cat_student` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_students_double_shift_es_grade1` FOREIGN KEY (`es_grade_id`) REFERENCES `es_grade` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_students_double_shift_gender1` FOREIGN KEY (`gender_id`) REFERENCES `gender` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_students_double_shift_school_branch_educ_prog1` FOREIGN KEY (`school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`) REFERENCES `school_branch_educ_prog` (`school_branch_id`, `es_educ_programme_id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_students_double_shift_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_students_double_shift_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_students_double_shift_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `nb_teacher`;
CREATE TABLE `nb_teacher` (
  `value` DECIMAL(18,2) NULL,
  `y_school_year_id` INT NOT NULL,
  `cat_teacher_id` INT NOT NULL,
  `gender_id` TINYINT UNSIGNED NOT NULL,
  `school_branch_educ_prog_school_branch_id` INT NOT NULL,
  `school_branch_educ_prog_es_educ_programme_id` INT NOT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  PRIMARY KEY (`y_school_year_id`, `cat_teacher_id`, `gender_id`, `school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`),
  CONSTRAINT `fk_nb_teacher_cat_teacher1` FOREIGN KEY (`cat_teacher_id`) REFERENCES `cat_teacher` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_teacher_gender1` FOREIGN KEY (`gender_id`) REFERENCES `gender` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_teacher_school_branch_educ_prog1` FOREIGN KEY (`school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`) REFERENCES `school_branch_educ_prog` (`school_branch_id`, `es_educ_programme_id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_teacher_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_teacher_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_teacher_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `nb_textbook`;
CREATE TABLE `nb_textbook` (
  `value` INT NOT NULL,
  `y_school_year_id` INT NOT NULL,
  `es_subject_id` INT NOT NULL,
  `es_grade_id` INT NOT NULL,
  `school_branch_educ_prog_school_branch_id` INT NOT NULL,
  `school_branch_educ_prog_es_educ_programme_id` INT NOT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  PRIMARY KEY (`y_school_year_id`, `es_subject_id`, `es_grade_id`, `school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`),
  CONSTRAINT `fk_nb_textbook_es_grade1` FOREIGN KEY (`es_grade_id`) REFERENCES `es_grade` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_textbook_es_subject1` FOREIGN KEY (`es_subject_id`) REFERENCES `es_subject` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_textbook_school_branch_educ_prog1` FOREIGN KEY (`school_branch_educ_prog_school_branch_id`, `school_branch_educ_prog_es_educ_programme_id`) REFERENCES `school_branch_educ_prog` (`school_branch_id`, `es_educ_programme_id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_textbook_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_textbook_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_nb_textbook_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `i_class`;
CREATE TABLE `i_class` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `nb_student` INT NULL,
  `nb_seat` INT NULL,
  `name` VARCHAR(255) NULL,
  `y_school_year_id` INT NOT NULL,
  `school_branch_id` INT NOT NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_i_class_school_branch1` FOREIGN KEY (`school_branch_id`) REFERENCES `school_branch` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_school_class_y_school_year2` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `i_student`;
CREATE TABLE `i_student` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `national_id` VARCHAR(45) NOT NULL,
  `first_name` VARCHAR(255) NOT NULL,
  `last_name` VARCHAR(255) NOT NULL,
  `address_current` VARCHAR(255) NULL,
  `address_birth` VARCHAR(255) NULL,
  `date_of_birth` DATE NOT NULL,
  `herders` TINYINT(1) NULL,
  `mental_disable` TINYINT(1) NULL,
  `physical_disable` TINYINT(1) NULL,
  `gender_id` TINYINT UNSIGNED NOT NULL,
  `geo_unit_birth` INT NULL,
  `geo_unit_current` INT NULL,
  `father_profession_id` INT NULL,
  `mother_profession_id` INT NULL,
  `father_higher_diploma_id` INT NULL,
  `mother_higher_diploma_id` INT NULL,
  `father_name` VARCHAR(255) NULL,
  `mother_name` VARCHAR(255) NULL,
  `phone_number` VARCHAR(45) NULL,
  `email` VARCHAR(100) NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_i_student_es_diploma1` FOREIGN KEY (`father_higher_diploma_id`) REFERENCES `es_diploma` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_es_diploma2` FOREIGN KEY (`mother_higher_diploma_id`) REFERENCES `es_diploma` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_gender1` FOREIGN KEY (`gender_id`) REFERENCES `gender` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_geo_unit1` FOREIGN KEY (`geo_unit_birth`) REFERENCES `geo_unit` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_geo_unit2` FOREIGN KEY (`geo_unit_current`) REFERENCES `geo_unit` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_profession1` FOREIGN KEY (`father_profession_id`) REFERENCES `profession` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_profession2` FOREIGN KEY (`mother_profession_id`) REFERENCES `profession` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `i_student_curriculum`;
CREATE TABLE `i_student_curriculum` (
  `beginning_date` DATE NULL,
  `ending_date` DATE NULL,
  `attendance_hours` INT NULL,
  `has_scholarship` TINYINT(1) NULL,
  `has_tuition_fees` TINYINT(1) NULL,
  `final_score` VARCHAR(45) NULL,
  `i_student_id` INT NOT NULL,
  `y_school_year_id` INT NOT NULL,
  `es_grade_id` INT NOT NULL,
  `school_branch_id` INT NOT NULL,
  `cat_student_id` INT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  `is_promoted` TINYINT(1) NULL,
  `has_bed` TINYINT(1) NULL,
  `has_requested_bed` TINYINT(1) NULL,
  `full_time` TINYINT(1) NULL,
  `es_diploma_id` INT NULL,
  PRIMARY KEY (`i_student_id`, `y_school_year_id`, `es_grade_id`, `school_branch_id`),
  CONSTRAINT `fk_i_student_curriculum_cat_student1` FOREIGN KEY (`cat_student_id`) REFERENCES `cat_student` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_curriculum_es_diploma1` FOREIGN KEY (`es_diploma_id`) REFERENCES `es_diploma` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_curriculum_es_grade1` FOREIGN KEY (`es_grade_id`) REFERENCES `es_grade` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_curriculum_i_student1` FOREIGN KEY (`i_student_id`) REFERENCES `i_student` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_curriculum_school_branch1` FOREIGN KEY (`school_branch_id`) REFERENCES `school_branch` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_curriculum_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_curriculum_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_curriculum_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `i_student_curriculum_school_class`;
CREATE TABLE `i_student_curriculum_school_class` (
  `i_student_curriculum_i_student_id` INT NOT NULL,
  `i_student_curriculum_y_school_year_id` INT NOT NULL,
  `i_student_curriculum_es_grade_id` INT NOT NULL,
  `i_student_curriculum_school_branch_id` INT NOT NULL,
  `i_class_id` INT NOT NULL,
  PRIMARY KEY (`i_student_curriculum_i_student_id`, `i_student_curriculum_y_school_year_id`, `i_student_curriculum_es_grade_id`, `i_student_curriculum_school_branch_id`, `i_class_id`),
  CONSTRAINT `fk_i_student_curriculum_school_class_i_class1` FOREIGN KEY (`i_class_id`) REFERENCES `i_class` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_student_curriculum_school_class_i_student_curriculum1` FOREIGN KEY (`i_student_curriculum_i_student_id`, `i_student_curriculum_y_school_year_id`, `i_student_curriculum_es_grade_id`, `i_student_curriculum_school_branch_id`) REFERENCES `i_student_curriculum` (`i_student_id`, `y_school_year_id`, `es_grade_id`, `school_branch_id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `i_teacher`;
CREATE TABLE `i_teacher` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `national_id` VARCHAR(45) NOT NULL,
  `first_name` VARCHAR(255) NOT NULL,
  `last_name` VARCHAR(255) NOT NULL,
  `date_of_birth` DATE NULL,
  `address_of_birth` VARCHAR(255) NULL,
  `address_current` VARCHAR(255) NULL,
  `gender_id` TINYINT UNSIGNED NOT NULL,
  `geo_unit_birth` INT NULL,
  `geo_unit_current` INT NULL,
  `date_first_appointment` DATE NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_i_teacher_gender1` FOREIGN KEY (`gender_id`) REFERENCES `gender` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_teacher_geo_unit1` FOREIGN KEY (`geo_unit_birth`) REFERENCES `geo_unit` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_teacher_geo_unit2` FOREIGN KEY (`geo_unit_current`) REFERENCES `geo_unit` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `i_teacher_curriculum`;
CREATE TABLE `i_teacher_curriculum` (
  `required_hours` INT NULL,
  `salary` DOUBLE NULL,
  `i_teacher_id` INT NOT NULL,
  `y_school_year_id` INT NOT NULL,
  `cat_teacher_id` INT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  `school_branch_id` INT NOT NULL,
  PRIMARY KEY (`i_teacher_id`, `y_school_year_id`, `school_branch_id`),
  CONSTRAINT `fk_i_teacher_curriculum_cat_teacher1` FOREIGN KEY (`cat_teacher_id`) REFERENCES `cat_teacher` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_teacher_curriculum_i_teacher1` FOREIGN KEY (`i_teacher_id`) REFERENCES `i_teacher` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_teacher_curriculum_school_branch1` FOREIGN KEY (`school_branch_id`) REFERENCES `school_branch` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_teacher_curriculum_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_teacher_curriculum_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_teacher_curriculum_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `i_teaches`;
CREATE TABLE `i_teaches` (
  `number_teaching_hours` INT NULL,
  `i_teacher_curriculum_i_teacher_id` INT NOT NULL,
  `i_teacher_curriculum_y_school_year_id` INT NOT NULL,
  `i_teacher_curriculum_school_branch_id` INT NOT NULL,
  `i_class_id` INT NOT NULL,
  `es_grade_subject_es_subject_id` INT NOT NULL,
  `es_grade_subject_es_grade_id` INT NOT NULL,
  PRIMARY KEY (`i_teacher_curriculum_i_teacher_id`, `i_teacher_curriculum_y_school_year_id`, `i_teacher_curriculum_school_branch_id`, `i_class_id`, `es_grade_subject_es_subject_id`, `es_grade_subject_es_grade_id`),
  CONSTRAINT `fk_i_teaches_es_grade_subject1` FOREIGN KEY (`es_grade_subject_es_subject_id`, `es_grade_subject_es_grade_id`) REFERENCES `es_grade_subject` (`es_subject_id`, `es_grade_id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_teaches_i_class1` FOREIGN KEY (`i_class_id`) REFERENCES `i_class` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_teaches_i_teacher_curriculum1` FOREIGN KEY (`i_teacher_curriculum_i_teacher_id`, `i_teacher_curriculum_y_school_year_id`, `i_teacher_curriculum_school_branch_id`) REFERENCES `i_teacher_curriculum` (`i_teacher_id`, `y_school_year_id`, `school_branch_id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `i_staff`;
CREATE TABLE `i_staff` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `national_id` VARCHAR(45) NOT NULL,
  `first_name` VARCHAR(255) NOT NULL,
  `last_name` VARCHAR(255) NOT NULL,
  `date_of_birth` DATE NOT NULL,
  `current_address` VARCHAR(255) NOT NULL,
  `gender_id` TINYINT UNSIGNED NOT NULL,
  `geo_unit_birth` INT NULL,
  `geo_unit_current` INT NULL,
  `date_of_first_appointment` DATE NULL,
  PRIMARY KEY (`id`),
  CONSTRAINT `fk_i_staff_gender1` FOREIGN KEY (`gender_id`) REFERENCES `gender` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_staff_geo_unit1` FOREIGN KEY (`geo_unit_birth`) REFERENCES `geo_unit` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_staff_geo_unit2` FOREIGN KEY (`geo_unit_current`) REFERENCES `geo_unit` (`id`) ON DELETE SET NULL ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP TABLE IF EXISTS `i_staff_curriculum`;
CREATE TABLE `i_staff_curriculum` (
  `y_school_year_id` INT NOT NULL,
  `working_hours` INT NULL,
  `i_staff_id` INT NOT NULL,
  `cat_staff_id` INT NULL,
  `school_branch_id` INT NOT NULL,
  `user_has_validated_id` INT NULL,
  `user_has_changed_id` INT NULL,
  `salary` INT NULL,
  `required_hours` INT NULL,
  PRIMARY KEY (`y_school_year_id`, `i_staff_id`, `school_branch_id`),
  CONSTRAINT `fk_i_staff_curriculum_cat_staff1` FOREIGN KEY (`cat_staff_id`) REFERENCES `cat_staff` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_staff_curriculum_i_staff1` FOREIGN KEY (`i_staff_id`) REFERENCES `i_staff` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_staff_curriculum_school_branch1` FOREIGN KEY (`school_branch_id`) REFERENCES `school_branch` (`id`) ON DELETE CASCADE ON UPDATE CASCADE,
  CONSTRAINT `fk_i_staff_curriculum_user1` FOREIGN KEY (`user_has_validated_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_staff_curriculum_user2` FOREIGN KEY (`user_has_changed_id`) REFERENCES `user` (`id`) ON DELETE SET NULL ON UPDATE CASCADE,
  CONSTRAINT `fk_i_staff_curriculum_y_school_year1` FOREIGN KEY (`y_school_year_id`) REFERENCES `y_school_year` (`id`) ON DELETE CASCADE ON UPDATE CASCADE
  ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

DROP VIEW IF EXISTS `olap_nb_student`;
CREATE VIEW `olap_nb_student` AS SELECT n.`y_school_year_id`, b.`school_id`, b.`id` AS `school_branch_id`, b.`school_branch_type_id`, s.`school_sector_id`,
  l.`es_education_system_id`, c.`es_level_id`, p.`es_level_cycle_id`, p.`es_prog_orientation_id`, p.`es_field_study_id`, p.`id` AS `es_educ_programme_id`,
  n.`es_grade_id`, g.`rank` AS `es_grade_rank_id`, n.`gender_id`, n.`age` AS `age_id`, n.`cat_student_id`, n.`value`
  FROM `nb_student` n JOIN `school_branch` b ON b.`id` = n.`school_branch_educ_prog_school_branch_id` JOIN `school` s ON s.`id` = b.`school_id`
  JOIN `es_educ_programme` p ON p.`id` = n.`school_branch_educ_prog_es_educ_programme_id` JOIN `es_level_cycle` c ON c.`id` = p.`es_level_cycle_id`
  JOIN `es_level` l ON l.`id` = c.`es_level_id` JOIN `es_grade` g ON g.`id` = n.`es_grade_id` WHERE n.`gender_id` <> 3;

DROP VIEW IF EXISTS `olap_nb_students_double_shift`;
CREATE VIEW `olap_nb_students_double_shift` AS SELECT n.`y_school_year_id`, b.`school_id`, b.`id` AS `school_branch_id`, b.`school_branch_type_id`, s.`school_sector_id`,
  l.`es_education_system_id`, c.`es_level_id`, p.`es_level_cycle_id`, p.`es_prog_orientation_id`, p.`es_field_study_id`, p.`id` AS `es_educ_programme_id`,
  n.`es_grade_id`, g.`rank` AS `es_grade_rank_id`, n.`gender_id`, n.`cat_student_id`, n.`cat_student_id` AS `cat_students_double_shift_id`, n.`value`
  FROM `nb_students_double_shift` n JOIN `school_branch` b ON b.`id` = n.`school_branch_educ_prog_school_branch_id` JOIN `school` s ON s.`id` = b.`school_id`
  JOIN `es_educ_programme` p ON p.`id` = n.`school_branch_educ_prog_es_educ_programme_id` JOIN `es_level_cycle` c ON c.`id` = p.`es_level_cycle_id`
  JOIN `es_level` l ON l.`id` = c.`es_level_id` JOIN `es_grade` g ON g.`id` = n.`es_grade_id` WHERE n.`gender_id` <> 3;

DROP VIEW IF EXISTS `olap_nb_teacher`;
CREATE VIEW `olap_nb_teacher` AS SELECT n.`y_school_year_id`, b.`school_id`, b.`id` AS `school_branch_id`, b.`school_branch_type_id`, s.`school_sector_id`,
  l.`es_education_system_id`, c.`es_level_id`, p.`es_level_cycle_id`, p.`es_prog_orientation_id`, p.`es_field_study_id`, p.`id` AS `es_educ_programme_id`,
  NULL AS `es_grade_rank_id`, n.`gender_id`, n.`cat_teacher_id`, n.`value`
  FROM `nb_teacher` n JOIN `school_branch` b ON b.`id` = n.`school_branch_educ_prog_school_branch_id` JOIN `school` s ON s.`id` = b.`school_id`
  JOIN `es_educ_programme` p ON p.`id` = n.`school_branch_educ_prog_es_educ_programme_id` JOIN `es_level_cycle` c ON c.`id` = p.`es_level_cycle_id`
  JOIN `es_level` l ON l.`id` = c.`es_level_id` WHERE n.`gender_id` <> 3;

DROP VIEW IF EXISTS `olap_nb_staff`;
CREATE VIEW `olap_nb_staff` AS SELECT n.`y_school_year_id`, b.`school_id`, b.`id` AS `school_branch_id`, b.`school_branch_type_id`, s.`school_sector_id`,
  n.`gender_id`, n.`cat_staff_id`, n.`value`
  FROM `nb_staff` n JOIN `school_branch` b ON b.`id` = n.`school_branch_id` JOIN `school` s ON s.`id` = b.`school_id` WHERE n.`gender_id` <> 3;

DROP VIEW IF EXISTS `olap_nb_building`;
CREATE VIEW `olap_nb_building` AS SELECT n.`y_school_year_id`, b.`school_id`, b.`id` AS `school_branch_id`, b.`school_branch_type_id`, s.`school_sector_id`,
  n.`cat_building_id`, n.`cat_building_ownership_id`, n.`value`
  FROM `nb_building` n JOIN `school_branch` b ON b.`id` = n.`school_branch_id` JOIN `school` s ON s.`id` = b.`school_id`;

DROP VIEW IF EXISTS `olap_nb_textbook`;
CREATE VIEW `olap_nb_textbook` AS SELECT n.`y_school_year_id`, b.`school_id`, b.`id` AS `school_branch_id`, b.`school_branch_type_id`, s.`school_sector_id`,
  l.`es_education_system_id`, c.`es_level_id`, p.`es_level_cycle_id`, p.`es_prog_orientation_id`, p.`es_field_study_id`, p.`id` AS `es_educ_programme_id`,
  n.`es_grade_id`, g.`rank` AS `es_grade_rank_id`, n.`es_subject_id`, n.`value`
  FROM `nb_textbook` n JOIN `school_branch` b ON b.`id` = n.`school_branch_educ_prog_school_branch_id` JOIN `school` s ON s.`id` = b.`school_id`
  JOIN `es_educ_programme` p ON p.`id` = n.`school_branch_educ_prog_es_educ_programme_id` JOIN `es_level_cycle` c ON c.`id` = p.`es_level_cycle_id`
  JOIN `es_level` l ON l.`id` = c.`es_level_id` JOIN `es_grade` g ON g.`id` = n.`es_grade_id`;

DROP VIEW IF EXISTS `olap_nb_rooms`;
CREATE VIEW `olap_nb_rooms` AS SELECT n.`y_school_year_id`, b.`school_id`, b.`id` AS `school_branch_id`, b.`school_branch_type_id`, s.`school_sector_id`,
  n.`cat_room_id`, n.`cat_wall_id`, n.`cat_wall_state_id`, n.`value`
  FROM `nb_rooms` n JOIN `school_branch` b ON b.`id` = n.`school_branch_id` JOIN `school` s ON s.`id` = b.`school_id`;

DROP VIEW IF EXISTS `olap_nb_equipment`;
CREATE VIEW `olap_nb_equipment` AS SELECT n.`y_school_year_id`, b.`school_id`, b.`id` AS `school_branch_id`, b.`school_branch_type_id`, s.`school_sector_id`,
  n.`cat_equipment_id`, n.`cat_equipment_status_id`, n.`value`
  FROM `nb_equipment` n JOIN `school_branch` b ON b.`id` = n.`school_branch_id` JOIN `school` s ON s.`id` = b.`school_id`;

DROP VIEW IF EXISTS `olap_nb_class`;
CREATE VIEW `olap_nb_class` AS SELECT n.`y_school_year_id`, b.`school_id`, b.`id` AS `school_branch_id`, b.`school_branch_type_id`, s.`school_sector_id`,
  l.`es_education_system_id`, c.`es_level_id`, p.`es_level_cycle_id`, p.`es_prog_orientation_id`, p.`es_field_study_id`, p.`id` AS `es_educ_programme_id`,
  n.`es_grade_id`, g.`rank` AS `es_grade_rank_id`, n.`nb_of_classes` AS `value`
  FROM `nb_class` n JOIN `school_branch` b ON b.`id` = n.`school_branch_educ_prog_school_branch_id` JOIN `school` s ON s.`id` = b.`school_id`
  JOIN `es_educ_programme` p ON p.`id` = n.`school_branch_educ_prog_es_educ_programme_id` JOIN `es_level_cycle` c ON c.`id` = p.`es_level_cycle_id`
  JOIN `es_level` l ON l.`id` = c.`es_level_id` JOIN `es_grade` g ON g.`id` = n.`es_grade_id`;

INSERT INTO `gardadex_config` (`id`, `is_i_student_enable`, `is_i_staff_enable`, `is_i_teacher_enable`, `is_nb_textbook_enable`,
  `is_nb_staff_enable`, `is_nb_rooms_enable`, `is_nb_building_enable`, `is_nb_equipement_enable`,
  `is_nb_students_double_shift_enable`, `is_nb_student_enable`, `is_finance_enable`, `is_nb_class_enable`,
  `is_nb_teacher_enable`)
  VALUES (1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);

INSERT INTO `user_rights` (`id`, `level`, `levelname`) VALUES
  (1, 1, 'Super administrateur'),
  (2, 2, 'Administrateur'),
  (3, 3, 'Administrateur régional'),
  (4, 4, 'Utilisateur'),
  (5, 5, 'Analyste');

INSERT INTO `gender` (`id`, `name`) VALUES
  (1, 'Masculin'),
  (2, 'Féminin'),
  (3, 'Total');

INSERT INTO `y_school_year` (`id`, `name`, `date_start`, `date_end`, `is_current`, `is_available`) VALUES
  (1, '2026-2027', '2026-09-01', '2027-08-31', 1, 1);

INSERT INTO `user` (`id`, `username`, `firstname`, `lastname`, `email`, `phone`, `adresse`, `password`,
  `lastlogin`, `banned`, `user_rights_id`, `is_online`)
  VALUES (1, 'admin', 'Administrateur', '', '', '', '', '', NULL, 0, 1, 0);

SET FOREIGN_KEY_CHECKS=1;
