-- The krpos_cfg_system rows that AppDefine's Load* calls require, with the values the code falls back to.
-- Values are '|'-separated; see AppDefine.SetSaleConfig and SetPrinterConfigSub for the pieces.

insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values ('eatery', 'base', '매장정보', '예시식당|본점|', '000-00-00000|대표자|주소|000-0000-0000|02');
insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values ('autoincr', 'customer', '고객번호', 'N`8', '');
insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values ('credit', 'vendor', 'VAN', '0', '');
insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values ('credit', 'type', '카드계산', 'N', '');
insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values ('credit', 'receipt', '전표인쇄', 'Y|Y|Y', 'N');
insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values ('sale', 'vat', '부가세', '0|10|0|0', '');
insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values ('sale', 'cut', '절사', '1||1|1', '');
insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values ('sale', 'closing', '마감', 'N|N|N|N|N', '');
insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values ('print', 'order', '주문표', 'N', '');
insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values ('print', 'bill', '계산서', 'N', '');
insert into krpos_cfg_system(cfsys_code, cfsys_sub_code, cfsys_name, cfsys_config, cfsys_config2) values ('print', 'receipt', '영수증', 'Y', 'N|N|1|N|N|N|Y|N|Y');
