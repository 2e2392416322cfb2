-- Tables that Norvabex.Com (AppDefine, UtilApp) and Norvabex.Com.Print read and write, in T-SQL.
-- Rows of krpos_cfg_system are "code/sub code" settings whose values are '|'-separated strings.

create table krpos_cfg_system (
    cfsys_code      nvarchar(20)   not null,
    cfsys_sub_code  nvarchar(20)   not null,
    cfsys_name      nvarchar(50)   null,
    cfsys_config    nvarchar(1000) null,
    cfsys_config2   nvarchar(1000) null,
    cfsys_config3   nvarchar(1000) null,
    constraint pk_krpos_cfg_system primary key (cfsys_code, cfsys_sub_code)
);

create table krpos_base_dealer (
    bsdea_code      nvarchar(10)   not null,
    bsdea_type      char(1)        not null,
    constraint pk_krpos_base_dealer primary key (bsdea_code)
);

create table krpos_base_mate (
    bsmat_id        nvarchar(20)   not null,
    bsmat_name      nvarchar(50)   null,
    bsmat_pospass   nvarchar(20)   null,
    bsmat_posid     nvarchar(20)   null,
    constraint pk_krpos_base_mate primary key (bsmat_id)
);

create table krpos_data_lastno (
    dtlst_code      nvarchar(20)   not null,
    dtlst_date      nvarchar(10)   not null,
    dtlst_lastno    int            not null,
    dtlst_upd_date  datetime       null,
    constraint pk_krpos_data_lastno primary key (dtlst_code, dtlst_date)
);

create table krpos_data_closing (
    dtcls_id            int        not null,
    dtcls_begin_time    datetime   not null,
    dtcls_end_time      datetime   null,
    dtcls_confirm_time  datetime   null,
    dtcls_clear_yn      char(1)    null,
    constraint pk_krpos_data_closing primary key (dtcls_id)
);

create table krpos_data_calc (
    dtcal_id            bigint     not null,
    dtcal_date          datetime   not null,
    dtcal_receipt_no    int        not null,
    constraint pk_krpos_data_calc primary key (dtcal_id)
);

create table krpos_base_printer (
    bsprt_posname   nvarchar(20)   not null,
    bsprt_code      int            not null,
    bsprt_name      nvarchar(50)   null,
    bsprt_port      nvarchar(20)   null,
    bsprt_type      char(1)        null,
    bsprt_width     int            null,
    bsprt_use_yn    char(1)        null,
    bsprt_alt_code  nvarchar(10)   null,
    bsprt_cut_line  int            null,
    bsprt_desc      nvarchar(50)   null,
    constraint pk_krpos_base_printer primary key (bsprt_posname, bsprt_code)
);

create table krpos_cfg_print_form (
    cfprn_code      nvarchar(20)   not null,
    cfprn_norm      char(1)        not null,
    cfprn_row       int            not null,
    cfprn_row_seq   int            not null,
    cfprn_col       int            not null,
    cfprn_group     nvarchar(50)   null,
    cfprn_content   nvarchar(1000) null,
    cfprn_type      char(1)        null,
    cfprn_attrib    nvarchar(50)   null,
    cfprn_attrib2   nvarchar(50)   null,
    cfprn_align     char(1)        null,
    cfprn_length    int            null
);
