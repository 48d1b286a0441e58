namespace DataTransfer.DTO.Preferencia { }
