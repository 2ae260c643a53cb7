-- The program's database (SQLite dialect): interface texts, the modules of product 3 and the
-- default value of each parameter. The build writes it to database.dll beside the exe.
CREATE TABLE SysLang (id INTEGER PRIMARY KEY, langid TEXT, cname TEXT, ctext TEXT);
CREATE TABLE ModIndex (id INTEGER PRIMARY KEY, proid INTEGER, module TEXT, chntype TEXT, chncount INTEGER, bandcount INTEGER, modaddr INTEGER, chnname TEXT);
CREATE TABLE Param (id INTEGER PRIMARY KEY, proid INTEGER, module TEXT, chntype TEXT, parmname TEXT, defvalue TEXT, fixedval TEXT);
CREATE TABLE Log (id INTEGER PRIMARY KEY, dt TEXT, message TEXT);

INSERT INTO SysLang (langid, cname, ctext) VALUES
('L003', 'btn_Connect', 'Connect'),
('L003', 'btn_L003', 'English'),
('L003', 'tp_Audio', 'Audio Setting'),
('L003', 'tp_Global', 'Global View'),
('L003', 'tp_System', 'System Setting'),
('L003', 'tp_About', 'About'),
('L003', 'cm_CopyInFilters', 'Copy Input Filters'),
('L003', 'cm_PasteInFilters', 'Paste Input Filters'),
('L003', 'cm_CopyOutFilters', 'Copy Output Filters'),
('L003', 'cm_PasteOutFilters', 'Paste Output Filters'),
('L003', 'btn_Reset', 'EQ RESET'),
('L003', 'btn_EqBypass', 'EQ BYPASS'),
('L003', 'btn_Save', 'Export'),
('L003', 'btn_Load', 'Import'),
('L003', 'btn_SaveAll', 'Export'),
('L003', 'btn_LoadAll', 'Import'),
('L003', 'ts_Boot', 'Boot'),
('L003', 'ts_NoBoot', 'Cancel Boot'),
('L003', 'M0001', 'No preset is stored on the device.'),
('L003', 'M0002', 'All presets on the device will be replaced by the file''s presets. Continue?'),
('L003', 'M0006', 'The file has been saved.'),
('L003', 'M0011', 'The Default preset can''t be overwritten.'),
('L003', 'M0012', 'Send the loaded parameters to the device?'),
('L003', 'M0013', 'This preset is empty.'),
('L003', 'M0014', 'The boot preset has been sent to the device.'),
('L003', 'M0039', 'Reset every band of this channel to its default?');

-- One row per module and channel type: channel count, band count and the module's address on
-- the device. The Name rows hold the channel names.
INSERT INTO ModIndex (proid, module, chntype, chncount, bandcount, modaddr, chnname) VALUES
(3, 'Gain', 'In', 2, 1, 1, ''),
(3, 'Gain', 'Out', 4, 1, 2, ''),
(3, 'DspVu', 'In', 2, 1, 3, ''),
(3, 'PEQ', 'In', 2, 5, 4, ''),
(3, 'PEQ', 'Out', 4, 9, 5, ''),
(3, 'HPF', 'Out', 4, 1, 6, ''),
(3, 'LPF', 'Out', 4, 1, 7, ''),
(3, 'Delay', 'Out', 4, 1, 8, ''),
(3, 'Limiter', 'Out', 4, 1, 9, ''),
(3, 'LimiterBypass', 'Out', 4, 1, 10, ''),
(3, 'Mixer', 'Out', 4, 2, 11, ''),
(3, 'NoiseGate', 'In', 2, 1, 12, ''),
(3, 'Name', 'In', 2, 0, 0, 'In A,In B'),
(3, 'Name', 'Out', 4, 0, 0, 'Out 1,Out 2,Out 3,Out 4');

INSERT INTO Param (proid, module, chntype, parmname, defvalue, fixedval) VALUES
(3, 'Gain', 'In', 'Value', '0', ''),
(3, 'Gain', 'In', 'Mute', '0', ''),
(3, 'Gain', 'In', 'Phase', '0', ''),
(3, 'Gain', 'Out', 'Value', '0', ''),
(3, 'Gain', 'Out', 'Mute', '0', ''),
(3, 'Gain', 'Out', 'Phase', '0', ''),
(3, 'PEQ', 'In', 'Fc', '60,250,1000,4000,12000', ''),
(3, 'PEQ', 'In', 'Gain', '0', ''),
(3, 'PEQ', 'In', 'Q', '1', ''),
(3, 'PEQ', 'In', 'Type', '0', ''),
(3, 'PEQ', 'In', 'Bypass', '0', ''),
(3, 'PEQ', 'Out', 'Fc', '31,63,125,250,500,1000,2000,4000,8000', ''),
(3, 'PEQ', 'Out', 'Gain', '0', ''),
(3, 'PEQ', 'Out', 'Q', '1', ''),
(3, 'PEQ', 'Out', 'Type', '0', ''),
(3, 'PEQ', 'Out', 'Bypass', '0', ''),
(3, 'HPF', 'Out', 'Fc', '20', ''),
(3, 'HPF', 'Out', 'Type', '0', 'BW 12dB,BW 18dB,BW 24dB,LR 12dB,LR 24dB,LR 48dB|0C,12,18,0C,18,30'),
(3, 'HPF', 'Out', 'Bypass', '1', ''),
(3, 'LPF', 'Out', 'Fc', '20000', ''),
(3, 'LPF', 'Out', 'Type', '0', ''),
(3, 'LPF', 'Out', 'Bypass', '1', ''),
(3, 'Delay', 'Out', 'Time', '0', ''),
(3, 'Delay', 'Out', 'Bypass', '0', ''),
(3, 'Limiter', 'Out', 'Thrd', '6', ''),
(3, 'Limiter', 'Out', 'Release', '100', ''),
(3, 'LimiterBypass', 'Out', 'BpValue', '0', ''),
(3, 'Mixer', 'Out', 'Mute', '0', ''),
(3, 'NoiseGate', 'In', 'Thrd', '-60', ''),
(3, 'NoiseGate', 'In', 'Attack', '10', ''),
(3, 'NoiseGate', 'In', 'Release', '100', ''),
(3, 'NoiseGate', 'In', 'Bypass', '1', '');
